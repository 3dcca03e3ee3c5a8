/*
 * Renders the inner content of a button as two spans. The indicator-label span holds ButtonLabel.
 * The indicator-progress span holds MessageText followed by a small spinner. The code emits both
 * spans on every render and keeps no state that picks between them.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

public class _ButtonIndicator : ComponentBase
{
	//Optional parameter attribute
	[Parameter]
	public string ButtonLabel { get; set; } = "Submit";
	
	/// <summary>
	/// The defaults apply when the parent leaves the attribute out. AddContent HTML-encodes both
	/// values, so any markup in them shows as text.
	/// </summary>
	[Parameter]
	public string MessageText { get; set; } = "Please wait...";
	
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "span");
        __builder.AddAttribute(1, "class", "indicator-label");
        __builder.AddContent(2, ButtonLabel);
        __builder.CloseElement();
        __builder.AddMarkupContent(3, "\r\n\r\n\r\n\r\n");
        __builder.OpenElement(4, "span");
        __builder.AddAttribute(5, "class", "indicator-progress");
        __builder.AddContent(6, MessageText);
        // The spinner is static markup inside the progress span, so it appears and hides together
        // with MessageText.
        __builder.AddMarkupContent(7, "\r\n    <span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span>");
        __builder.CloseElement();
	}
}
