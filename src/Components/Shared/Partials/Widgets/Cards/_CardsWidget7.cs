/*
 * Renders a fixed team-members card: a headline count, a caption, and a row of overlapping member
 * symbols ending in a link that opens a modal. Letter badges are emitted as raw markup strings.
 * Image avatars are built element by element, because their src must come from
 * KTTheme.GetAssetPath at render time. The sequence numbers given to the builder run from 0 to 35
 * in source order, and Blazor's diffing uses them to match frames between renders.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Cards;

/// <summary>
/// This is use class for describing members statistic of any team workspace
/// </summary>
public class _CardsWidget7 : ComponentBase
{
    [Inject]
    IJSRuntime JS { get; set; } = null!;
    [Inject]
    IKTTheme KTTheme { get; set; } = null!;
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "card card-flush h-md-50 mb-5 mb-xl-10");
        __builder.AddMarkupContent(2, "<div class=\"card-header pt-5\"><div class=\"card-title d-flex flex-column\"><span class=\"fs-2hx fw-bold text-gray-900 me-2 lh-1 ls-n2\">357</span>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<span class=\"text-gray-500 pt-1 fw-semibold fs-6\">Professionals</span></div></div>\r\n\t\r\n\t\r\n\t");
        // This body div stays open across the following calls. It closes only near the end, after
        // the symbol group it contains.
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "card-body d-flex flex-column justify-content-end pe-0");
        __builder.AddMarkupContent(5, "<span class=\"fs-6 fw-bolder text-gray-800 d-block mb-2\">Today’s Heroes</span>\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "symbol-group symbol-hover flex-nowrap");
        // Letter badges and image avatars alternate. After each img is opened, the two
        // CloseElement calls close the img first and then its wrapping div.
        __builder.AddMarkupContent(8, "<div class=\"symbol symbol-35px symbol-circle\" data-bs-toggle=\"tooltip\" title=\"Alan Warden\"><span class=\"symbol-label bg-warning text-inverse-warning fw-bold\">A</span></div>\r\n\t\t\t");
        __builder.OpenElement(9, "div");
        __builder.AddAttribute(10, "class", "symbol symbol-35px symbol-circle");
        __builder.AddAttribute(11, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(12, "title", "Michael Eberon");
        __builder.OpenElement(13, "img");
        __builder.AddAttribute(14, "alt", "Pic");
        // The avatar path is resolved through KTTheme at render time, which is why this avatar is
        // built element by element rather than written inside a markup string like its neighbours.
        __builder.AddAttribute(15, "src", KTTheme.GetAssetPath("media/avatars/300-11.jpg"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(16, "\r\n\t\t\t");
        __builder.AddMarkupContent(17, "<div class=\"symbol symbol-35px symbol-circle\" data-bs-toggle=\"tooltip\" title=\"Susan Redwood\"><span class=\"symbol-label bg-primary text-inverse-primary fw-bold\">S</span></div>\r\n\t\t\t");
        __builder.OpenElement(18, "div");
        __builder.AddAttribute(19, "class", "symbol symbol-35px symbol-circle");
        __builder.AddAttribute(20, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(21, "title", "Melody Macy");
        __builder.OpenElement(22, "img");
        __builder.AddAttribute(23, "alt", "Pic");
        __builder.AddAttribute(24, "src", KTTheme.GetAssetPath("media/avatars/300-2.jpg"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(25, "\r\n\t\t\t");
        __builder.AddMarkupContent(26, "<div class=\"symbol symbol-35px symbol-circle\" data-bs-toggle=\"tooltip\" title=\"Perry Matthew\"><span class=\"symbol-label bg-danger text-inverse-danger fw-bold\">P</span></div>\r\n\t\t\t");
        __builder.OpenElement(27, "div");
        __builder.AddAttribute(28, "class", "symbol symbol-35px symbol-circle");
        __builder.AddAttribute(29, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(30, "title", "Barry Walter");
        __builder.OpenElement(31, "img");
        __builder.AddAttribute(32, "alt", "Pic");
        __builder.AddAttribute(33, "src", KTTheme.GetAssetPath("media/avatars/300-12.jpg"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(34, "\r\n\t\t\t");
        // The last symbol is an anchor rather than a div. Bootstrap's data-bs-toggle="modal" makes
        // a click open the element whose id is kt_modal_view_users.
        __builder.AddMarkupContent(35, "<a href=\"#\" class=\"symbol symbol-35px symbol-circle\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_view_users\"><span class=\"symbol-label bg-dark text-gray-300 fs-8 fw-bold\">+42</span></a>");
        // These three calls close the symbol group, then the card body, then the outer card. Each
        // one matches an earlier OpenElement, so removing any of them leaves the render tree
        // unbalanced.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
