/*
 * Renders the first content panel of a stepper with a required app-name box and a required choice
 * among three categories. Each category is a radio row with a colored icon, a title and a caption.
 * Among the five step panels, only this one gives its root the class current. Each row's icon
 * comes from KTTheme.GetSvgIcon at render time, so those rows are built frame by frame while the
 * text around them stays static markup. The three radios share name="category", so the browser
 * lets only one be selected, and none is checked at the start.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateApp.Steps;

public class _Step1 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "current");
		__builder.AddAttribute(2, "data-kt-stepper-element", "content");
		__builder.OpenElement(3, "div");
		__builder.AddAttribute(4, "class", "w-100");
		// The name input has an empty placeholder and an empty value and is not bound. What the
		// user types is never seen by this class.
		__builder.AddMarkupContent(5, "<div class=\"fv-row mb-10\"><label class=\"d-flex align-items-center fs-5 fw-semibold mb-2\"><span class=\"required\">App Name</span>\r\n\t\t\t\t<i class=\"fas fa-exclamation-circle ms-2 fs-7\" data-bs-toggle=\"tooltip\" title=\"Specify your unique app name\"></i></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<input type=\"text\" class=\"form-control form-control-lg form-control-solid\" name=\"name\" placeholder value></div>\r\n\t\t\r\n\t\t\r\n\t\t");
		__builder.OpenElement(6, "div");
		__builder.AddAttribute(7, "class", "fv-row");
		__builder.AddMarkupContent(8, "<label class=\"d-flex align-items-center fs-5 fw-semibold mb-4\"><span class=\"required\">Category</span>\r\n\t\t\t\t<i class=\"fas fa-exclamation-circle ms-2 fs-7\" data-bs-toggle=\"tooltip\" title=\"Select your app category\"></i></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
		// The outer fv-row holds the Category label, and this inner one wraps the three rows. Each
		// row is a label containing its radio, so clicking anywhere on the row selects it.
		__builder.OpenElement(9, "div");
		__builder.AddAttribute(10, "class", "fv-row");
		__builder.OpenElement(11, "label");
		__builder.AddAttribute(12, "class", "d-flex flex-stack mb-5 cursor-pointer");
		__builder.OpenElement(13, "span");
		__builder.AddAttribute(14, "class", "d-flex align-items-center me-2");
		__builder.OpenElement(15, "span");
		__builder.AddAttribute(16, "class", "symbol symbol-50px me-6");
		__builder.OpenElement(17, "span");
		__builder.AddAttribute(18, "class", "symbol-label bg-light-primary");
		// The svg-icon-primary class matches the bg-light-primary background above it. The other
		// rows pair danger with danger and success with success, so recolor both classes of a row
		// together.
		__builder.AddContent(19, (MarkupString)KTTheme.GetSvgIcon("duotune/maps/map004.svg", "svg-icon svg-icon-1 svg-icon-primary"));
		// Closes the symbol-label span, then the symbol span. The title and caption markup that
		// follows stays inside the align-items span.
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(20, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
		__builder.AddMarkupContent(21, "<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Quick Online Courses</span>\r\n\t\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Creating a clear text structure is just one SEO</span></span>");
		__builder.CloseElement();
		__builder.AddMarkupContent(22, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
		// Value 1 marks the first row, and the next rows use 2 and 3 under the same name. The
		// submitted value identifies the row, not its title text.
		__builder.AddMarkupContent(23, "<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"category\" value=\"1\"></span>");
		__builder.CloseElement();
		__builder.AddMarkupContent(24, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
		__builder.OpenElement(25, "label");
		__builder.AddAttribute(26, "class", "d-flex flex-stack mb-5 cursor-pointer");
		__builder.OpenElement(27, "span");
		__builder.AddAttribute(28, "class", "d-flex align-items-center me-2");
		__builder.OpenElement(29, "span");
		__builder.AddAttribute(30, "class", "symbol symbol-50px me-6");
		__builder.OpenElement(31, "span");
		__builder.AddAttribute(32, "class", "symbol-label bg-light-danger");
		__builder.AddContent(33, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen025.svg", "svg-icon svg-icon-1 svg-icon-danger"));
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(34, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
		__builder.AddMarkupContent(35, "<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Face to Face Discussions</span>\r\n\t\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Creating a clear text structure is just one aspect</span></span>");
		__builder.CloseElement();
		__builder.AddMarkupContent(36, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
		__builder.AddMarkupContent(37, "<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"category\" value=\"2\"></span>");
		__builder.CloseElement();
		__builder.AddMarkupContent(38, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
		// The last row leaves out mb-5, so no bottom margin follows the final choice.
		__builder.OpenElement(39, "label");
		__builder.AddAttribute(40, "class", "d-flex flex-stack cursor-pointer");
		__builder.OpenElement(41, "span");
		__builder.AddAttribute(42, "class", "d-flex align-items-center me-2");
		__builder.OpenElement(43, "span");
		__builder.AddAttribute(44, "class", "symbol symbol-50px me-6");
		__builder.OpenElement(45, "span");
		__builder.AddAttribute(46, "class", "symbol-label bg-light-success");
		__builder.AddContent(47, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen013.svg", "svg-icon svg-icon-1 svg-icon-success"));
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(48, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
		__builder.AddMarkupContent(49, "<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Full Intro Training</span>\r\n\t\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Creating a clear text structure copywriting</span></span>");
		__builder.CloseElement();
		__builder.AddMarkupContent(50, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
		__builder.AddMarkupContent(51, "<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"category\" value=\"3\"></span>");
		__builder.CloseElement();
		// These four closes end, in order, the inner fv-row, the outer fv-row, the w-100 div and
		// the root, matching the opens at sequences 9, 6, 3 and 0.
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
	}

	/// <summary>
	/// [Inject] supplies the theme service that the three GetSvgIcon calls use. Without a
	/// registration the component cannot be created.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
