/*
 * Renders an inline tooltip trigger: a span with Bootstrap tooltip attributes, a fixed title text
 * and an information icon from the theme. It takes no parameters, so every instance shows the same
 * hint text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;


namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

public class _FormTooltipHint : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "span");
        __builder.AddAttribute(1, "class", "ms-1");
        __builder.AddAttribute(2, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(3, "title", "Choose the budget allocated for each day. Higher budget will generate better results");
        // The string from GetIcon is cast to MarkupString, so it is inserted as raw HTML instead
        // of as encoded text.
        __builder.AddContent(4, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("information-5", "text-gray-500 fs-6", ""));
        __builder.CloseElement();
    }
}
