using HeaderMenu = BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header._Menu;

// The sidebar layout's Pages menu shows the same panes as the header layout's.
public class __PagesGeneral : HeaderMenu.PagesGeneral { }
public class __PagesAccount : HeaderMenu.PagesAccount { }
public class __PagesAuthentication : HeaderMenu.PagesAuthentication { }
public class __PagesUtilities : HeaderMenu.PagesUtilities { }
