using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header._Menu;

/// <summary>
/// The header layout's menu, holding this layout's Pages dropdown.
/// </summary>
public class _Menu : HeaderLayout.Header._Menu._Menu
{
    protected override void BuildPages(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Pages>(0);
        builder.CloseComponent();
    }
}
