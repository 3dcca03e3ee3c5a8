/*
 * Renders a flush card that promotes a plan upgrade: a background picture, a headline with a
 * profile link, an "Upgrade Now" button and two illustrations. Every image URL comes from the
 * injected theme's GetAssetPath and is worked out again on each render. The component has no
 * parameters or state, so its output depends only on what that theme returns. The two injected
 * services are set by the framework before the first render.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Engage;

#pragma warning disable ASP0006
public class _EngageWidget10 : ComponentBase
{
    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Each frame carries a fixed sequence number, which the renderer uses to match frames
        // between renders, so the numbers must stay constant and in order.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "card card-flush h-md-100");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "card-body d-flex flex-column justify-content-between mt-9 bgi-no-repeat bgi-size-cover bgi-position-x-center pb-0");
        // The asset path is placed inside url(...) without quotes, so any space or parenthesis in
        // it would break the CSS value.
        __builder.AddAttribute(4, "style", "background-position: 100% 50%; background-image:url(" + KTTheme.GetAssetPath("media/stock/900x600/42.png") + ")");
        // The headline, link and button go in as one static markup block. The button opens the
        // element with id kt_modal_upgrade_plan through Bootstrap's data-bs-toggle and
        // data-bs-target, with no C# handler.
        __builder.AddMarkupContent(5, "<div class=\"mb-10\"><div class=\"fs-2hx fw-bold text-gray-800 text-center mb-13\"><span class=\"me-2\">Try our all new Enviroment with \r\n\t\t\t<br>\r\n\t\t\t<span class=\"position-relative d-inline-block text-danger\"><a href=\"?page=pages/user-profile/overview\" class=\"text-danger opacity-75-hover\">Pro Plan</a>\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"position-absolute opacity-15 bottom-0 start-0 border-4 border-danger border-bottom w-100\"></span></span></span>for Free</div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-center\"><a href='#' class=\"btn btn-sm btn-dark fw-bold\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_upgrade_plan\">Upgrade Now</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(6, "img");
        // Both images are always rendered. The theme-light-show and theme-dark-show classes decide
        // which one is visible.
        __builder.AddAttribute(7, "class", "mx-auto h-150px h-lg-200px theme-light-show");
        __builder.AddAttribute(8, "src", KTTheme.GetAssetPath("media/illustrations/misc/upgrade.svg"));
        // With a name and no value, alt is added as an attribute without text.
        __builder.AddAttribute(9, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(10, "\r\n\t\t");
        __builder.OpenElement(11, "img");
        __builder.AddAttribute(12, "class", "mx-auto h-150px h-lg-200px theme-dark-show");
        __builder.AddAttribute(13, "src", KTTheme.GetAssetPath("media/illustrations/misc/upgrade-dark.svg"));
        __builder.AddAttribute(14, "alt");
        __builder.CloseElement();
        // The first call closes the card-body div and the second closes the outer card div,
        // matching the two OpenElement calls.
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
