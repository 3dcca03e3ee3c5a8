/*
 * Renders a hidden "no users found" panel for the user search modal, with a two-line message and a
 * theme-resolved illustration.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.UsersSearch.Partials;

public class _Empty : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private IKTTheme KTTheme { get; set; }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence numbers are fixed literals so Blazor's diffing can match each frame across
        // renders, and reusing or reordering them would break updates.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "data-kt-search-element", "empty");
        // d-none hides the panel by default, so it shows only once that class is removed.
        __builder.AddAttribute(2, "class", "text-center d-none");
        __builder.AddMarkupContent(3, "<div class=\"fw-semibold py-10\"><div class=\"text-gray-600 fs-3 mb-2\">No users found</div>\r\n\t\t<div class=\"text-muted fs-6\">Try to search by username, full name or email...</div></div>\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "class", "text-center px-5");
        __builder.OpenElement(6, "img");
        __builder.AddAttribute(7, "src", KTTheme.GetAssetPath("media/illustrations/sketchy-1/1.png"));
        // Given no value, alt is emitted as a bare attribute.
        __builder.AddAttribute(8, "alt");
        __builder.AddAttribute(9, "class", "w-100 h-200px h-sm-325px");
        // These three closes mirror the opens in reverse: the img, its wrapper, then the outer
        // panel.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
