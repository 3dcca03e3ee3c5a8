/*
 * Renders a card that shows a city background, a two-line headline and a "Create App" button. The
 * background URL from the injected theme's GetAssetPath is its only dynamic value. The button
 * opens the element with id kt_modal_create_app through Bootstrap data attributes, with no C#
 * handler.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Engage;

#pragma warning disable ASP0006
public class _EngageWidget2 : ComponentBase
{
    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "card bgi-position-y-bottom bgi-position-x-end bgi-no-repeat bgi-size-cover min-h-250px h-xl-100");
        // The picture is fixed at 500px wide, keeps its proportions and sits in the bottom-right
        // corner. It is inserted into url(...) without quotes.
        __builder.AddAttribute(2, "style", "background-position: 100% 100%;background-size: 500px auto;background-image:url(" + KTTheme.GetAssetPath("media/misc/city.png") + ")");
        // The whole card body is a single static markup frame, so the renderer never diffs its
        // inner elements.
        __builder.AddMarkupContent(3, "<div class=\"card-body d-flex flex-column justify-content-center ps-lg-15\"><h3 class=\"text-gray-800 fs-2qx fw-bolder mb-4 mb-lg-8\">Good admin theme \r\n\t\t<br>is a tool of enthusiasm</h3>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"m-0\"><a href='#' class=\"btn btn-danger fw-semibold\" data-bs-target=\"#kt_modal_create_app\" data-bs-toggle=\"modal\">Create App</a></div></div>");
        __builder.CloseElement();
    }
}
