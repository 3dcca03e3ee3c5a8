/*
 * Renders a fixed dashed notice box with a theme icon on the left, then a heading, a short message
 * and a Proceed link, laid out with flex classes. Apart from the icon lookup through KTTheme, all
 * content is hard-coded markup. The component takes no parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;


namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

public class _Notice : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "notice d-flex bg-light-primary rounded border-primary border border-dashed min-w-lg-600px flex-shrink-0 p-6");
        // The icon HTML is fetched from KTTheme on each render and cast to MarkupString, so it is
        // not escaped.
        __builder.AddContent(2, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("devices-2", "fs-2tx text-primary me-4", ""));
        __builder.AddMarkupContent(3, " \r\n\r\n\r\n");
        // This whole block is one static markup frame that Blazor compares as a single string.
        // Making any part dynamic means rebuilding it with element and attribute calls.
        __builder.AddMarkupContent(4, "<div class=\"d-flex flex-stack flex-grow-1 flex-wrap flex-md-nowrap\"><div class=\"mb-3 mb-md-0 fw-semibold\"><h4 class=\"text-gray-900 fw-bold\">Database Backup Process Completed!</h4>\r\n\t\t<div class=\"fs-6 text-gray-700 pe-7\">Login into Admin Dashboard to make sure the data integrity is OK</div></div>\r\n\t\r\n\t\r\n\t<a href=\"#\" class=\"btn btn-primary px-6 align-self-center text-nowrap\">Proceed</a></div>");
        __builder.CloseElement();
	}
}
