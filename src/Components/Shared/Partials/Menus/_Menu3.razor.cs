/*
 * Renders a payments dropdown with a heading, action links, a subscription submenu marked to open
 * on hover with a checked toggle, and a settings link. Most of it is static markup. Only the
 * Create Payment item is built element by element, because its tooltip span holds an icon that
 * KTTheme returns at render time. KTTheme must therefore be injected before BuildRenderTree runs.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

public class _Menu3 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg-light-primary fw-semibold w-200px py-3");
		__builder.AddAttribute(2, "data-kt-menu", "true");
		__builder.AddMarkupContent(3, "<div class=\"menu-item px-3\"><div class=\"menu-content text-muted pb-2 px-3 fs-7 text-uppercase\">Payments</div></div>\r\n\t\r\n\t\r\n\t");
		__builder.AddMarkupContent(4, "<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Create Invoice</a></div>\r\n\t\r\n\t\r\n\t");
		__builder.OpenElement(5, "div");
		__builder.AddAttribute(6, "class", "menu-item px-3");
		// The link and its span are opened as real frames rather than markup so the icon at
		// sequence 15 can be placed inside the span. The link text comes before the span in the
		// same anchor.
		__builder.OpenElement(7, "a");
		__builder.AddAttribute(8, "href", "#");
		__builder.AddAttribute(9, "class", "menu-link flex-stack px-3");
		__builder.AddMarkupContent(10, "Create Payment \r\n\t\t");
		__builder.OpenElement(11, "span");
		__builder.AddAttribute(12, "class", "ms-2");
		__builder.AddAttribute(13, "data-bs-toggle", "tooltip");
		__builder.AddAttribute(14, "title", "Specify a target name for future usage and reference");
		// Casting to MarkupString makes Blazor insert the returned string as raw HTML instead of
		// encoding it as text. GetIcon is called again on each render of this component.
		__builder.AddContent(15, (MarkupString)KTTheme.GetIcon("information", "fs-6", ""));
		__builder.CloseElement();
		// Closes the link and then the menu-item div. The markup frames that follow are siblings
		// inside the root div.
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(16, "\r\n\t\r\n\t\r\n\t");
		__builder.AddMarkupContent(17, "<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Generate Bill</a></div>\r\n\t\r\n\t\r\n\t");
		// The nested menu-sub block and its checkbox are plain HTML. The checkbox starts checked
		// in this markup and its state is not tracked in C#.
		__builder.AddMarkupContent(18, "<div class=\"menu-item px-3\" data-kt-menu-trigger=\"hover\" data-kt-menu-placement=\"right-end\"><a href=\"#\" class=\"menu-link px-3\"><span class=\"menu-title\">Subscription</span>\r\n\t\t\t<span class=\"menu-arrow\"></span></a>\r\n\t\t\r\n\t\t<div class=\"menu-sub menu-sub-dropdown w-175px py-4\"><div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Plans</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Billing</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Statements</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator my-2\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><div class=\"menu-content px-3\"><label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input w-30px h-20px\" type=\"checkbox\" value=\"1\" checked=\"checked\" name=\"notifications\">\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"form-check-label text-muted fs-6\">Recuring</span></label></div></div></div></div>\r\n\t\r\n\t\r\n\t");
		__builder.AddMarkupContent(19, "<div class=\"menu-item px-3 my-1\"><a href=\"#\" class=\"menu-link px-3\">Settings</a></div>");
		__builder.CloseElement();
	}

	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
