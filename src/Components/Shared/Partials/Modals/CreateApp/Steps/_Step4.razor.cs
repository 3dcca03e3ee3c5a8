/*
 * Renders a stepper content panel whose body is the NewCard _Form component, placed inside a w-100
 * div.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateApp.Steps;

public class _Step4 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "data-kt-stepper-element", "content");
		__builder.OpenElement(2, "div");
		__builder.AddAttribute(3, "class", "w-100");
		// _Form receives no parameters, so it renders with its own defaults. Sequence 4 identifies
		// it to the diff across renders.
		__builder.OpenComponent<BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.NewCard._Form>(4);
		__builder.CloseComponent();
		__builder.CloseElement();
		__builder.CloseElement();
	}

	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
