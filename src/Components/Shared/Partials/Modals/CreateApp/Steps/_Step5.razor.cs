/*
 * Renders the closing stepper panel: a centered heading, a short prompt and an illustration.
 * KTTheme.GetAssetPath builds the illustration's URL from a relative asset path on each render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateApp.Steps;

public class _Step5 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "data-kt-stepper-element", "content");
		__builder.OpenElement(2, "div");
		__builder.AddAttribute(3, "class", "w-100 text-center");
		__builder.AddMarkupContent(4, "<h1 class=\"fw-bold text-gray-900 mb-3\">Release!</h1>\r\n\t\t\r\n\t\t\r\n\t\t");
		__builder.AddMarkupContent(5, "<div class=\"text-muted fw-semibold fs-3\">Submit your app to kickstart your project.</div>\r\n\t\t\r\n\t\t\r\n\t\t");
		__builder.OpenElement(6, "div");
		__builder.AddAttribute(7, "class", "text-center px-4 py-15");
		__builder.OpenElement(8, "img");
		__builder.AddAttribute(9, "src", KTTheme.GetAssetPath("media/illustrations/sketchy-1/9.png"));
		// Added by name alone, with no value, so the img carries an alt attribute without text.
		__builder.AddAttribute(10, "alt");
		__builder.AddAttribute(11, "class", "mw-100 mh-300px");
		// These closes end the img, the padding div, the text-center div and the root, in the
		// reverse of their opening order.
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
	}

	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
