/*
 * Renders the framework step of the stepper as one static HTML string: a required heading with a
 * tooltip icon and four radio rows that share name="framework". The first row's radio is checked,
 * so value 1 stays chosen until the user picks another, and the rows submit 1 to 4 in the order
 * shown. Nothing is bound or handled in C#, so the choice lives only in the browser form.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateApp.Steps;

public class _Step2 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		// All content sits in a single markup frame at sequence 0, so the diff has no per-element
		// frames to compare. Editing a label or adding a row means editing this string and keeping
		// its nested label and span tags balanced. The root div has only
		// data-kt-stepper-element="content" and no class. Each row's background and icon share one
		// color word (warning, success, danger or primary), and the last row omits mb-5. A fifth
		// row would need value 5 under the same name to keep one selection across all rows.
		__builder.AddMarkupContent(0, "<div data-kt-stepper-element=\"content\"><div class=\"w-100\"><div class=\"fv-row\"><label class=\"d-flex align-items-center fs-5 fw-semibold mb-4\"><span class=\"required\">Select Framework</span>\r\n\t\t\t\t<i class=\"fas fa-exclamation-circle ms-2 fs-7\" data-bs-toggle=\"tooltip\" title=\"Specify your apps framework\"></i></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer mb-5\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-warning\"><i class=\"fab fa-html5 text-warning fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">HTML5</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Base Web Projec</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" checked=\"checked\" name=\"framework\" value=\"1\"></span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer mb-5\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-success\"><i class=\"fab fa-react text-success fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">ReactJS</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Robust and flexible app framework</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"framework\" value=\"2\"></span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer mb-5\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-danger\"><i class=\"fab fa-angular text-danger fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Angular</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Powerful data mangement</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"framework\" value=\"3\"></span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-primary\"><i class=\"fab fa-vuejs text-primary fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Vue</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Lightweight and responsive framework</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"framework\" value=\"4\"></span></label></div></div></div>");
	}

	/// <summary>
	/// Injected by the service container when the component is created. default! keeps the nullable
	/// check quiet without supplying a fallback value.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
