using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;


namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

/// <summary>
/// Renders one static markup frame. The string goes to the output unescaped, exactly as written.
/// </summary>
public class _BankPopoverHint : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.AddMarkupContent(0, "<_FormPopoverHint></_FormPopoverHint>");
	}
}
