/*
 * Renders a quick-actions dropdown whose whole tree, including a nested group submenu marked to
 * open on hover, is one static HTML string emitted at sequence 0. Every link points to "#" and no
 * element has a C# handler. The class reacts to no click or hover; it only emits the data-kt-menu
 * attributes and markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

public class _Menu2 : ComponentBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		// As a single markup frame, this block is inserted as raw HTML with no per-element frames.
		// Any edit, even to one label, means changing this string and keeping its nested div and
		// anchor tags balanced by hand.
		__builder.AddMarkupContent(0, "<div class=\"menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg-light-primary fw-semibold w-200px\" data-kt-menu=\"true\"><div class=\"menu-item px-3\"><div class=\"menu-content fs-6 text-gray-900 fw-bold px-3 py-4\">Quick Actions</div></div>\r\n\t\r\n\t\r\n\t<div class=\"separator mb-3 opacity-75\"></div>\r\n\t\r\n\t\r\n\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Ticket</a></div>\r\n\t\r\n\t\r\n\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Customer</a></div>\r\n\t\r\n\t\r\n\t<div class=\"menu-item px-3\" data-kt-menu-trigger=\"hover\" data-kt-menu-placement=\"right-start\"><a href=\"#\" class=\"menu-link px-3\"><span class=\"menu-title\">New Group</span>\r\n\t\t\t<span class=\"menu-arrow\"></span></a>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"menu-sub menu-sub-dropdown w-175px py-4\"><div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Admin Group</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Staff Group</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Member Group</a></div></div></div>\r\n\t\r\n\t\r\n\t<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Contact</a></div>\r\n\t\r\n\t\r\n\t<div class=\"separator mt-3 opacity-75\"></div>\r\n\t\r\n\t\r\n\t<div class=\"menu-item px-3\"><div class=\"menu-content px-3 py-3\"><a class=\"btn btn-primary btn-sm px-4\" href=\"#\">Generate Reports</a></div></div></div>");
	}

	/// <summary>
	/// Filled by [Inject] before the first render. Creating the component fails if no service is
	/// registered for this type.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;
	[Inject]
	private NorroTor.Settings.IKTTheme KTTheme { get; set; } = default!;
}
