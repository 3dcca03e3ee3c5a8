/*
 * Renders the database step as one static HTML string: a required name box prefilled with
 * master_db and three radio rows sharing name="dbengine". The first radio is checked, so value 1
 * is chosen unless the user changes it, and the other two submit 2 and 3. Like the framework step,
 * its root div carries data-kt-stepper-element="content" but not the class current.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateApp.Steps;

public class _Step3 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		// The default text and the checked radio exist only inside this string, and C# neither
		// binds nor reads what the user types or selects. Attribute values such as the tooltip
		// title sit inside a C# literal, so any quotes in them must stay escaped as \".
		__builder.AddMarkupContent(0, "<div data-kt-stepper-element=\"content\"><div class=\"w-100\"><div class=\"fv-row mb-10\"><label class=\"required fs-5 fw-semibold mb-2\">Database Name</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<input type=\"text\" class=\"form-control form-control-lg form-control-solid\" name=\"dbname\" placeholder value=\"master_db\"></div>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"fv-row\"><label class=\"d-flex align-items-center fs-5 fw-semibold mb-4\"><span class=\"required\">Select Database Engine</span>\r\n\t\t\t\t<i class=\"fas fa-exclamation-circle ms-2 fs-7\" data-bs-toggle=\"tooltip\" title=\"Select your app database engine\"></i></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer mb-5\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-success\"><i class=\"fas fa-database text-success fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">MySQL</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Basic MySQL database</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"dbengine\" checked=\"checked\" value=\"1\"></span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer mb-5\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-danger\"><i class=\"fab fa-google text-danger fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">Firebase</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Google based app data management</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"dbengine\" value=\"2\"></span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"d-flex flex-stack cursor-pointer\"><span class=\"d-flex align-items-center me-2\"><span class=\"symbol symbol-50px me-6\"><span class=\"symbol-label bg-light-warning\"><i class=\"fab fa-amazon text-warning fs-2x\"></i></span></span>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<span class=\"d-flex flex-column\"><span class=\"fw-bold fs-6\">DynamoDB</span>\r\n\t\t\t\t\t\t<span class=\"fs-7 text-muted\">Amazon Fast NoSQL Database</span></span></span>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<span class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"radio\" name=\"dbengine\" value=\"3\"></span></label></div></div></div>");
	}

	/// <summary>
	/// Set through [Inject] before the component renders. If no service is registered for this
	/// type, creating the component fails rather than leaving this null.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
