/*
 * Renders a two-column panel: six widget page links on the left, and an image on the right whose
 * path comes from KTTheme.GetAssetPath. The links use the ?page= query form seen across the header
 * components.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header._Menu;

public class PagesWidgets : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "row");
        // The link column is fixed markup, so adding or removing a page means editing this string.
        // col-lg-4 and col-lg-8 together fill the twelve-column row.
        __builder.AddMarkupContent(2, "<div class=\"col-lg-4 mb-6 mb-lg-0\"><div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/lists\" class=\"menu-link\"><span class=\"menu-title\">Lists</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/statistics\" class=\"menu-link\"><span class=\"menu-title\">Statistics</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/charts\" class=\"menu-link\"><span class=\"menu-title\">Charts</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/mixed\" class=\"menu-link\"><span class=\"menu-title\">Mixed</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/tables\" class=\"menu-link\"><span class=\"menu-title\">Tables</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/feeds\" class=\"menu-link\"><span class=\"menu-title\">Feeds</span></a></div></div>\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "col-lg-8");
        __builder.OpenElement(5, "img");
        __builder.AddAttribute(6, "src", KTTheme.GetAssetPath("media/stock/900x600/44.jpg"));
        __builder.AddAttribute(7, "class", "rounded mw-100");
        // AddAttribute with only a name writes alt with no value, so the image carries empty
        // alternative text.
        __builder.AddAttribute(8, "alt");
        // Three closes end the image, the col-lg-8 div and the row, in that order.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
