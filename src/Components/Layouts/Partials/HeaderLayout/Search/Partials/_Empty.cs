/*
 * Renders the hidden no-result panel for the header search: a large icon from KTTheme.GetIcon
 * followed by a fixed message, inside a div marked data-kt-search-element=empty and classed
 * d-none.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _Empty : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "data-kt-search-element", "empty");
        __builder.AddAttribute(2, "class", "text-center d-none");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "pt-10 pb-10");
        // The icon string is cast to MarkupString so Blazor inserts it as raw HTML instead of
        // escaping it as text. The third GetIcon argument is passed as an empty string.
        __builder.AddContent(5, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("search-list", "fs-4x opacity-50", ""));
        __builder.CloseElement();
        
        
        __builder.AddMarkupContent(6, "\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(7, "<div class=\"pb-15 fw-semibold\"><h3 class=\"text-gray-600 fs-5 mb-2\">No result found</h3>\r\n\t\t<div class=\"text-muted fs-7\">Please try again with a different query</div></div>");
        __builder.CloseElement();
    }
}
