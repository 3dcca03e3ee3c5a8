/*
 * Renders a fixed project-activity card: a headline count, a pending figure and a progress bar,
 * all over a pink background with a pattern image. The only value resolved at render time is the
 * pattern's path from KTTheme; everything else is literal markup emitted in one pass.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Cards;

/// <summary>
/// This is use class for describing project activity or task progress.
/// </summary>
public class _CardsWidget20 : ComponentBase
{
    [Inject]
    IJSRuntime JS { get; set; } = null!;
    [Inject]
    IKTTheme KTTheme { get; set; } = null!;
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "card card-flush bgi-no-repeat bgi-size-contain bgi-position-x-end h-md-50 mb-5 mb-xl-10");
        // The path returned by KTTheme.GetAssetPath is placed as-is between url(' and '), next to
        // a fixed background colour in the same inline style.
        __builder.AddAttribute(2, "style", "background-color: #F1416C;background-image:url('" + KTTheme.GetAssetPath("media/patterns/vector-1.png") + "')");
        // The header and body go in as raw markup strings, so the figures shown and the bar's 72%
        // width are literal text and change only by editing these strings.
        __builder.AddMarkupContent(3, "<div class=\"card-header pt-5\"><div class=\"card-title d-flex flex-column\"><span class=\"fs-2hx fw-bold text-white me-2 lh-1 ls-n2\">69</span>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<span class=\"text-white opacity-75 pt-1 fw-semibold fs-6\">Active Projects</span></div></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(4, "<div class=\"card-body d-flex align-items-end pt-0\"><div class=\"d-flex align-items-center flex-column mt-3 w-100\"><div class=\"d-flex justify-content-between fw-bold fs-6 text-white opacity-75 w-100 mt-auto mb-2\"><span>43 Pending</span>\r\n\t\t\t\t<span>72%</span></div>\r\n\t\t\t<div class=\"h-8px mx-3 w-100 bg-white bg-opacity-50 rounded\"><div class=\"bg-white rounded h-8px\" role=\"progressbar\" style=\"width: 72%;\" aria-valuenow=\"50\" aria-valuemin=\"0\" aria-valuemax=\"100\"></div></div></div></div>");
        __builder.CloseElement();
    }
}
