/*
 * Renders a fixed page title and breadcrumb as one markup block. The heading and trail are the
 * same whatever page is shown, and only the Home item is a link.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout;

public class _PageTitle : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The breadcrumb separator is a bullet span in its own list item, so it counts as one of
        // the three items in the list.
        __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3\"><h1 class=\"page-heading d-flex text-gray-900 fw-bold fs-3 flex-column justify-content-center my-0\">Multipurpose</h1>\r\n\t\r\n\t\r\n\t<ul class=\"breadcrumb breadcrumb-separatorless fw-semibold fs-7 my-0 pt-1\"><li class=\"breadcrumb-item text-muted\"><a href=\"?page=index\" class=\"text-muted text-hover-primary\">Home</a></li>\r\n\t\t\r\n\t\t\r\n\t\t<li class=\"breadcrumb-item\"><span class=\"bullet bg-gray-500 w-5px h-2px\"></span></li>\r\n\t\t\r\n\t\t\r\n\t\t<li class=\"breadcrumb-item text-muted\">Dashboards</li></ul></div>");
    }
}
