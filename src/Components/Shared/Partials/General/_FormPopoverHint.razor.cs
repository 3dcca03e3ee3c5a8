using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;


namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

/// <summary>
/// Info icon with a Bootstrap popover. The text is fixed, so every use of this component shows
/// the same hint.
/// </summary>
public class _FormPopoverHint : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "span");
        __builder.AddAttribute(1, "class", "ms-1");
        __builder.AddAttribute(2, "data-bs-toggle", "popover");
        __builder.AddAttribute(3, "data-bs-trigger", "hover");
        __builder.AddAttribute(4, "title", "Bank account");
        __builder.AddAttribute(5, "data-bs-content", "Enter the account and routing numbers exactly as they appear on your bank statement.");
        __builder.AddContent(6, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("information-5", "text-gray-500 fs-6", ""));
        __builder.CloseElement();
    }
}
