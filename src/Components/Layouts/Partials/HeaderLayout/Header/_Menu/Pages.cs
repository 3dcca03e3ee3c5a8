/*
 * Renders a header dropdown menu as a row of tabs and five tab panes, each pane holding one child
 * component with no parameters. The tab strip is pasted in as fixed markup, while the wrapper divs
 * and panes are built element by element with the render tree builder. Each tab's anchor points at
 * a pane through its data-bs-target value, so the tab strip and the pane ids must stay in step.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
	public class Pages : ComponentBase
	{
		/// <summary>
		/// Each data-bs-target value must equal an id given to a pane below. Only the General
		/// anchor carries the active class, which pairs with the first pane's active class so one
		/// tab and one pane are shown together at first render.
		/// </summary>
		private const string NavMarkup =
			"<div class=\"d-flex w-100 overflow-auto\"><ul class=\"nav nav-stretch nav-line-tabs fw-bold fs-6 p-0 p-lg-10 flex-nowrap flex-grow-1\">"
			+ "<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 active text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_pages\">General</a></li>"
			+ "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t"
			+ "<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_account\">Account</a></li>"
			+ "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t"
			+ "<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_authentication\">Authentication</a></li>"
			+ "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t"
			+ "<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_utilities\">Utilities</a></li>"
			+ "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t"
			+ "<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_widgets\">Widgets</a></li>"
			+ "</ul></div>\r\n\t\r\n\t\r\n\t";

		/// <summary>
		/// Whitespace only, placed between panes so the output keeps the same text nodes as the nav
		/// markup's own spacing.
		/// </summary>
		private const string TabPaneSeparator = "\r\n\t\t\r\n\t\t\r\n\t\t";

		[Inject]
		private IJSRuntime JS { get; set; }

		[Inject]
		private IKTTheme KTTheme { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The sequence numbers 0 to 28 are fixed literals that the renderer uses to diff
			// frames, so each must stay unique within this method and keep ascending in source
			// order.
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu-active-bg px-4 px-lg-0");

			// Nav
			builder.AddMarkupContent(2, NavMarkup);

			// Tab content
			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "tab-content py-4 py-lg-8 px-lg-7");

			builder.OpenElement(5, "div");
			// Active here matches the General anchor. The other panes start hidden and are
			// switched by the tab script.
			builder.AddAttribute(6, "class", "tab-pane active w-lg-1000px");
			builder.AddAttribute(7, "id", "kt_app_header_menu_pages_pages");
			builder.OpenComponent<PagesGeneral>(8);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(9, TabPaneSeparator);

			builder.OpenElement(10, "div");
			// Pane widths differ at the lg breakpoint, 1000px, 600px or 500px, so each tab's panel
			// is sized on its own.
			builder.AddAttribute(11, "class", "tab-pane w-lg-600px");
			builder.AddAttribute(12, "id", "kt_app_header_menu_pages_account");
			builder.OpenComponent<PagesAccount>(13);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(14, TabPaneSeparator);

			builder.OpenElement(15, "div");
			builder.AddAttribute(16, "class", "tab-pane w-lg-1000px");
			builder.AddAttribute(17, "id", "kt_app_header_menu_pages_authentication");
			builder.OpenComponent<PagesAuthentication>(18);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(19, TabPaneSeparator);

			builder.OpenElement(20, "div");
			builder.AddAttribute(21, "class", "tab-pane w-lg-1000px");
			builder.AddAttribute(22, "id", "kt_app_header_menu_pages_utilities");
			builder.OpenComponent<PagesUtilities>(23);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(24, TabPaneSeparator);

			builder.OpenElement(25, "div");
			builder.AddAttribute(26, "class", "tab-pane w-lg-500px");
			builder.AddAttribute(27, "id", "kt_app_header_menu_pages_widgets");
			builder.OpenComponent<PagesWidgets>(28);
			builder.CloseComponent();
			builder.CloseElement();

			// Closes the tab content div and then the outer menu div, in reverse order of opening.
			builder.CloseElement();
			builder.CloseElement();
		}
	}
}
