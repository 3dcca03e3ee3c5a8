using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout;

public class _Footer : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Everything is one markup frame at sequence 0, so the renderer treats the footer as a
        // single unit. Any change to the text or links is an edit to this string, since no C#
        // value appears inside it.
        __builder.AddMarkupContent(0, "<div id=\"kt_app_footer\" class=\"app-footer\"><div class=\"app-container container-xxl d-flex flex-column flex-md-row flex-center flex-md-stack py-3\"><div class=\"text-gray-900 order-2 order-md-1\"><span class=\"text-muted fw-semibold me-1\">2023&copy;</span>\r\n\t\t\t<a href=\"https://vendor.example\" target=\"_blank\" class=\"text-gray-800 text-hover-primary\">Norrotor</a></div>\r\n\t\t\r\n\t\t\r\n\t\t<ul class=\"menu menu-gray-600 menu-hover-primary fw-semibold order-1\"><li class=\"menu-item\"><a href=\"https://vendor.example\" target=\"_blank\" class=\"menu-link px-2\">About</a></li>\r\n\t\t\t<li class=\"menu-item\"><a href=\"https://support.vendor.example\" target=\"_blank\" class=\"menu-link px-2\">Support</a></li>\r\n\t\t\t<li class=\"menu-item\"><a href=\"https://store.vendor.example/purchase\" target=\"_blank\" class=\"menu-link px-2\">Purchase</a></li></ul></div></div>");
    }
}
