/*
 * Renders the header navbar of the sidebar layout as one outer div holding seven app-navbar-item
 * wrappers, emitted in a fixed order with no parameters or conditions. Three of the wrappers pair
 * a trigger button with a child menu component placed right after it: notifications, apps and the
 * user account. The other four hold the search dropdown component, an activities toggle, a chat
 * toggle with a dot badge, and a header-menu toggle. Icon markup and the avatar URL come from the
 * injected IKTTheme, so the look of each button depends on that service. No C# event handlers are
 * attached; the buttons carry only ids and data-kt-menu-* attributes, so opening and closing
 * happens outside this class.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Header;

/// <summary>
/// Holds no state of its own besides the injected services, so every render builds the same tree.
/// </summary>
public class _Navbar : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; }
    /// <summary>
    /// GetIcon(name, classes) returns icon markup and GetAssetPath turns a relative media path into
    /// a URL; both results are written out without further checks.
    /// </summary>
    [Inject] private IKTTheme KTTheme { get; set; }

    /// <summary>
    /// Sequence numbers 0 to 65 are fixed literals that Blazor's diff uses to match frames between
    /// renders. When adding or moving frames, keep each number unique and rising in source order,
    /// or diffing loses its matches.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "app-navbar flex-shrink-0");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "app-navbar-item align-items-stretch ms-1 ms-md-4");
        // The search dropdown is a child component opened and closed at once with no parameters,
        // so all of its content comes from that component.
        __builder.OpenComponent<Search._Dropdown>(4);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(5, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "app-navbar-item ms-1 ms-md-4");
        __builder.OpenElement(8, "div");
        __builder.AddAttribute(9, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px");
        __builder.AddAttribute(10, "id", "kt_activities_toggle");
        // The cast to MarkupString makes the renderer insert the returned string as raw HTML
        // instead of encoding it as text, so GetIcon must return well-formed markup.
        __builder.AddContent(11, (MarkupString)KTTheme.GetIcon("messages", "fs-2"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(12, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(13, "div");
        __builder.AddAttribute(14, "class", "app-navbar-item ms-1 ms-md-4");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px");
        // By default the menu opens on click, and from the lg breakpoint up it opens on hover; the
        // value is a literal string read by client-side code, not by C#.
        __builder.AddAttribute(17, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(18, "data-kt-menu-attach", "parent");
        __builder.AddAttribute(19, "data-kt-menu-placement", "bottom-end");
        __builder.AddAttribute(20, "id", "kt_menu_item_wow");
        __builder.AddContent(21, (MarkupString)KTTheme.GetIcon("notification-status", "fs-2"));
        __builder.CloseElement();
        __builder.AddMarkupContent(22, "\r\n\t\t");
        // The notifications menu is a sibling of the trigger button inside the same item div,
        // which is the parent that data-kt-menu-attach names on the button.
        __builder.OpenComponent<Shared.Partials.Menus._NotificationsMenu>(23);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(25, "div");
        __builder.AddAttribute(26, "class", "app-navbar-item ms-1 ms-md-4");
        __builder.OpenElement(27, "div");
        __builder.AddAttribute(28, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px position-relative");
        __builder.AddAttribute(29, "id", "kt_drawer_chat_toggle");
        __builder.AddContent(30, (MarkupString)KTTheme.GetIcon("message-text-2", "fs-2"));
        // The dot badge is absolutely positioned at the top centre of the chat button and relies
        // on the position-relative class added to that button.
        __builder.AddMarkupContent(31, " \r\n\t\t<span class=\"bullet bullet-dot bg-success h-6px w-6px position-absolute translate-middle top-0 start-50 animation-blink\"></span>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(32, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(33, "div");
        __builder.AddAttribute(34, "class", "app-navbar-item ms-1 ms-md-4");
        __builder.OpenElement(35, "div");
        __builder.AddAttribute(36, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px");
        __builder.AddAttribute(37, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(38, "data-kt-menu-attach", "parent");
        __builder.AddAttribute(39, "data-kt-menu-placement", "bottom-end");
        __builder.AddContent(40, (MarkupString)KTTheme.GetIcon("element-11", "fs-2"));
        __builder.CloseElement();
        __builder.AddMarkupContent(41, "\r\n\t\t");
        __builder.OpenComponent<Shared.Partials.Menus._MyAppsMenu>(42);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(43, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(44, "div");
        __builder.AddAttribute(45, "class", "app-navbar-item ms-1 ms-md-4");
        // Unlike the other toggles, this id sits on the item wrapper rather than on the inner
        // clickable element.
        __builder.AddAttribute(46, "id", "kt_header_user_menu_toggle");
        __builder.OpenElement(47, "div");
        __builder.AddAttribute(48, "class", "cursor-pointer symbol symbol-35px");
        __builder.AddAttribute(49, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(50, "data-kt-menu-attach", "parent");
        __builder.AddAttribute(51, "data-kt-menu-placement", "bottom-end");
        __builder.OpenElement(52, "img");
        // The avatar is a fixed asset resolved through GetAssetPath, not a per-user image.
        __builder.AddAttribute(53, "src", KTTheme.GetAssetPath("media/avatars/300-3.jpg"));
        __builder.AddAttribute(54, "class", "rounded-3");
        __builder.AddAttribute(55, "alt", "user");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(56, "\r\n\t\t");
        __builder.OpenComponent<Shared.Partials.Menus._UserAccountMenu>(57);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(58, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(59, "div");
        // d-lg-none hides this toggle at the lg breakpoint and above, so it appears only on
        // smaller screens.
        __builder.AddAttribute(60, "class", "app-navbar-item d-lg-none ms-2 me-n2");
        __builder.AddAttribute(61, "title", "Show header menu");
        __builder.OpenElement(62, "div");
        __builder.AddAttribute(63, "class", "btn btn-flex btn-icon btn-active-color-primary w-30px h-30px");
        __builder.AddAttribute(64, "id", "kt_app_header_menu_toggle");
        __builder.AddContent(65, (MarkupString)KTTheme.GetIcon("element-4", "fs-1"));
        __builder.CloseElement();
        __builder.CloseElement();
        // Closes the outer navbar div opened at sequence 0. Every OpenElement and OpenComponent
        // call in this method has a matching close, and any edit must keep them balanced or the
        // tree nests wrongly.
        __builder.CloseElement();
    }
}
