using HeaderMenu = BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header._Menu;

// The sidebar layout's Pages menu shows the same panes as the header layout's.
public class PagesGeneral : HeaderMenu.PagesGeneral { }
public class PagesAccount : HeaderMenu.PagesAccount { }
public class PagesAuthentication : HeaderMenu.PagesAuthentication { }
public class PagesUtilities : HeaderMenu.PagesUtilities { }
