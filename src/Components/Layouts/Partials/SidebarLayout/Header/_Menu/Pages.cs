/*
 * Renders the header's "Pages" mega-menu as a tab strip of five links over a tab-content area
 * holding five panes, each hosting its own child component. Switching tabs happens in the browser
 * via Bootstrap's data-bs-toggle="tab" attributes; this component has no C# state or event
 * handlers, so it renders the same markup every time.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header._Menu;

public class Pages : ComponentBase {
    /// <summary>
    /// The sequence numbers 0–28 rise in source order, and Blazor's diffing matches frames by them
    /// across renders, so a new pane needs fresh numbers rather than reused ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder) {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "menu-active-bg px-4 px-lg-0");
        // Each link's data-bs-target must equal a pane id below, e.g.
        // "#kt_app_header_menu_pages_account" opens the pane at sequence 10. A mismatch makes the
        // tab show nothing. Only "General" carries "active", which pairs with the first pane.
        __builder.AddMarkupContent(2, "<div class=\"d-flex w-100 overflow-auto\"><ul class=\"nav nav-stretch nav-line-tabs fw-bold fs-6 p-0 p-lg-10 flex-nowrap flex-grow-1\"><li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 active text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_pages\">General</a></li>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_account\">Account</a></li>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_authentication\">Authentication</a></li>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_utilities\">Utilities</a></li>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<li class=\"nav-item mx-lg-1\"><a class=\"nav-link py-3 py-lg-6 text-active-primary\" href=\"#\" data-bs-toggle=\"tab\" data-bs-target=\"#kt_app_header_menu_pages_widgets\">Widgets</a></li></ul></div>\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "tab-content py-4 py-lg-8 px-lg-7");
        __builder.OpenElement(5, "div");
        // This is the only pane marked "active", so it is the one visible on first render. The
        // panes' lg widths differ (1000px, 600px, 500px).
        __builder.AddAttribute(6, "class", "tab-pane active w-lg-1000px");
        __builder.AddAttribute(7, "id", "kt_app_header_menu_pages_pages");
        // The child components are opened without parameters, so each one supplies its own
        // content.
        __builder.OpenComponent<PagesGeneral>(8);
        __builder.CloseComponent();
        __builder.CloseElement();
        // These whitespace-only markup frames keep the spacing between panes and carry no
        // behaviour.
        __builder.AddMarkupContent(9, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(10, "div");
        __builder.AddAttribute(11, "class", "tab-pane w-lg-600px");
        __builder.AddAttribute(12, "id", "kt_app_header_menu_pages_account");
        __builder.OpenComponent<PagesAccount>(13);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(14, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "class", "tab-pane w-lg-1000px");
        __builder.AddAttribute(17, "id", "kt_app_header_menu_pages_authentication");
        __builder.OpenComponent<PagesAuthentication>(18);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(19, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(20, "div");
        __builder.AddAttribute(21, "class", "tab-pane w-lg-1000px");
        __builder.AddAttribute(22, "id", "kt_app_header_menu_pages_utilities");
        __builder.OpenComponent<PagesUtilities>(23);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(25, "div");
        __builder.AddAttribute(26, "class", "tab-pane w-lg-500px");
        __builder.AddAttribute(27, "id", "kt_app_header_menu_pages_widgets");
        __builder.OpenComponent<PagesWidgets>(28);
        __builder.CloseComponent();
        __builder.CloseElement();
        // These close tab-content and then the outer wrapper div. They mirror the two opening
        // calls in reverse order.
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// Blazor resolves [Inject] properties before the first render, and activation fails if the
    /// service isn't registered.
    /// </summary>
    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
}
