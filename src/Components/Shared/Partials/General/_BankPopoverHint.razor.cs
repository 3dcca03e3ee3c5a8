/*
 * Renders one _FormPopoverHint component with no parameters or child content, so its output is
 * exactly what that component renders by default.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;


namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

/// <summary>
/// Renders the form popover hint for the bank details.
/// </summary>
public class _BankPopoverHint : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence number 0 marks this component frame for Blazor's diffing; the open and close
        // calls must stay paired.
        __builder.OpenComponent<_FormPopoverHint>(0);
        __builder.CloseComponent();
	}
}
