/*
 * Renders a dropdown filter panel as a fixed tree: a header, a status multi-select with four
 * values, two member-type checkboxes, a notifications switch, and Reset and Apply buttons.
 * BuildRenderTree holds all the logic. Elements that need attributes set one at a time are opened
 * and closed as frames, and the rest go out as static markup chunks. No input is bound to a field,
 * so the user's choices stay in the browser and nothing here reads them back.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

public class _Menu1 : ComponentBase
{
	/// <summary>
	/// Sequence numbers 0 to 39 are constants that rise in source order. Blazor's diff matches
	/// frames between renders by them, so keep them unique and ordered when editing.
	/// </summary>
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown w-250px w-md-300px");
		__builder.AddAttribute(2, "data-kt-menu", "true");
		__builder.AddAttribute(3, "id", "kt_menu_64c77f842d36c");
		__builder.AddMarkupContent(4, "<div class=\"px-7 py-5\"><div class=\"fs-5 text-gray-900 fw-bold\">Filter Options</div></div>\r\n\t\r\n\t\r\n\t<div class=\"separator border-gray-200\"></div>\r\n\t\r\n\t\r\n\t");
		__builder.OpenElement(5, "div");
		__builder.AddAttribute(6, "class", "px-7 py-5");
		__builder.OpenElement(7, "div");
		__builder.AddAttribute(8, "class", "mb-10");
		__builder.AddMarkupContent(9, "<label class=\"form-label fw-semibold\">Status:</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
		__builder.OpenElement(10, "div");
		__builder.OpenElement(11, "select");
		__builder.AddAttribute(12, "class", "form-select form-select-solid");
		__builder.AddAttribute(13, "multiple", "multiple");
		__builder.AddAttribute(14, "data-kt-select2", "true");
		__builder.AddAttribute(15, "data-close-on-select", "false");
		__builder.AddAttribute(16, "data-placeholder", "Select option");
		// This must equal the root div's id with a leading #. Change both strings together or the
		// select no longer points at this menu.
		__builder.AddAttribute(17, "data-dropdown-parent", "#kt_menu_64c77f842d36c");
		__builder.AddAttribute(18, "data-allow-clear", "true");
		// The first option has neither a value nor text. The four after it carry values 1 to 4,
		// which a form would submit in place of their labels.
		__builder.OpenElement(19, "option");
		__builder.CloseElement();
		__builder.AddMarkupContent(20, "\r\n\t\t\t\t\t");
		__builder.OpenElement(21, "option");
		__builder.AddAttribute(22, "value", "1");
		__builder.AddContent(23, "Approved");
		__builder.CloseElement();
		__builder.AddMarkupContent(24, "\r\n\t\t\t\t\t");
		__builder.OpenElement(25, "option");
		__builder.AddAttribute(26, "value", "2");
		__builder.AddContent(27, "Pending");
		__builder.CloseElement();
		__builder.AddMarkupContent(28, "\r\n\t\t\t\t\t");
		__builder.OpenElement(29, "option");
		__builder.AddAttribute(30, "value", "3");
		__builder.AddContent(31, "In Process");
		__builder.CloseElement();
		__builder.AddMarkupContent(32, "\r\n\t\t\t\t\t");
		__builder.OpenElement(33, "option");
		__builder.AddAttribute(34, "value", "4");
		__builder.AddContent(35, "Rejected");
		__builder.CloseElement();
		// These three closes end, in order, the select, its wrapper div and the mb-10 status
		// block. The markup that follows sits directly inside the px-7 py-5 body.
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(36, "\r\n\t\t\r\n\t\t\r\n\t\t");
		// This is a plain HTML string, so the Customer box, and the notifications switch after it,
		// start checked in this markup and Blazor tracks none of their state.
		__builder.AddMarkupContent(37, "<div class=\"mb-10\"><label class=\"form-label fw-semibold\">Member Type:</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex\"><label class=\"form-check form-check-sm form-check-custom form-check-solid me-5\"><input class=\"form-check-input\" type=\"checkbox\" value=\"1\">\r\n\t\t\t\t\t<span class=\"form-check-label\">Author</span></label>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<label class=\"form-check form-check-sm form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value=\"2\" checked=\"checked\">\r\n\t\t\t\t\t<span class=\"form-check-label\">Customer</span></label></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
		__builder.AddMarkupContent(38, "<div class=\"mb-10\"><label class=\"form-label fw-semibold\">Notifications:</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value name=\"notifications\" checked=\"checked\">\r\n\t\t\t\t<label class=\"form-check-label\">Enabled</label></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
		__builder.AddMarkupContent(39, "<div class=\"d-flex justify-content-end\"><button type=\"reset\" class=\"btn btn-sm btn-light btn-active-light-primary me-2\" data-kt-menu-dismiss=\"true\">Reset</button>\r\n\t\t\t<button type=\"submit\" class=\"btn btn-sm btn-primary\" data-kt-menu-dismiss=\"true\">Apply</button></div>");
		__builder.CloseElement();
		__builder.CloseElement();
	}

	/// <summary>
	/// [Inject] sets this from the service container when the component is created. default! only
	/// quiets the nullability warning and gives no fallback.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
