/*
 * Builds the header's right-hand toolbar directly as a render tree rather than from markup. The
 * row holds items for search, activities, notifications, chat, apps, the user account, and a
 * header-menu toggle for small screens. Each item is a div holding either a child component or an
 * icon button whose icon HTML comes from the injected theme service. Dropdown items place their
 * menu component right after the trigger inside the same div. The component keeps no state and
 * wires no events, so each render differs only by what the theme service returns.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header;

public class _Navbar : ComponentBase
{
    /// <summary>
    /// Class shared by every icon item except search and the header-menu toggle.
    /// </summary>
    private const string ItemClass = "app-navbar-item ms-1 ms-md-4";
    private const string IconButtonClass = "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px";
    /// <summary>
    /// Passed as text into data-kt-menu-trigger on three items: click by default, hover from the lg
    /// breakpoint up.
    /// </summary>
    private const string MenuTrigger = "{default: 'click', lg: 'hover'}";
    /// <summary>
    /// Whitespace markup emitted after each of the first six items; the last item gets none.
    /// </summary>
    private const string Spacer = "\r\n\t\r\n\t\r\n\t";

    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Sequence numbers are literals from 0 to 65 that increase in source order. Blazor's diff
    /// matches frames by these numbers, so keep existing ones fixed and give any new frame its own
    /// literal rather than a computed value. Every OpenElement or OpenComponent needs its Close in
    /// matching nesting order.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "app-navbar flex-shrink-0");

        // Search
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "app-navbar-item align-items-stretch ms-1 ms-md-4");
        builder.OpenComponent<_Dropdown>(4);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(5, Spacer);

        // Activities
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", ItemClass);
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", IconButtonClass);
        // The button has no event handler in this component; this id is its only identifying hook.
        builder.AddAttribute(10, "id", "kt_activities_toggle");
        // GetIcon returns HTML text, and wrapping it in MarkupString renders it as markup instead
        // of escaped text.
        builder.AddContent(11, new MarkupString(KTTheme.GetIcon("messages", "fs-2", "")));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(12, Spacer);

        // Notifications
        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", ItemClass);
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", IconButtonClass);
        builder.AddAttribute(17, "data-kt-menu-trigger", MenuTrigger);
        builder.AddAttribute(18, "data-kt-menu-attach", "parent");
        builder.AddAttribute(19, "data-kt-menu-placement", "bottom-end");
        builder.AddAttribute(20, "id", "kt_menu_item_wow");
        builder.AddContent(21, new MarkupString(KTTheme.GetIcon("notification-status", "fs-2", "")));
        builder.CloseElement();
        // Separates the trigger from the menu component, which follows as its next sibling inside
        // the same item div.
        builder.AddMarkupContent(22, "\r\n\t\t");
        builder.OpenComponent<_NotificationsMenu>(23);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(24, Spacer);

        // Chat
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", ItemClass);
        builder.OpenElement(27, "div");
        // position-relative makes this button the anchor for the absolutely positioned dot added
        // at sequence 31.
        builder.AddAttribute(28, "class", IconButtonClass + " position-relative");
        builder.AddAttribute(29, "id", "kt_drawer_chat_toggle");
        builder.AddContent(30, new MarkupString(KTTheme.GetIcon("message-text-2", "fs-2", "")));
        builder.AddMarkupContent(31, " \r\n\t\t<span class=\"bullet bullet-dot bg-success h-6px w-6px position-absolute translate-middle top-0 start-50 animation-blink\"></span>");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(32, Spacer);

        // My apps
        builder.OpenElement(33, "div");
        builder.AddAttribute(34, "class", ItemClass);
        builder.OpenElement(35, "div");
        builder.AddAttribute(36, "class", IconButtonClass);
        builder.AddAttribute(37, "data-kt-menu-trigger", MenuTrigger);
        builder.AddAttribute(38, "data-kt-menu-attach", "parent");
        builder.AddAttribute(39, "data-kt-menu-placement", "bottom-end");
        builder.AddContent(40, new MarkupString(KTTheme.GetIcon("element-11", "fs-2", "")));
        builder.CloseElement();
        builder.AddMarkupContent(41, "\r\n\t\t");
        builder.OpenComponent<_MyAppsMenu>(42);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(43, Spacer);

        // User account
        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", ItemClass);
        builder.AddAttribute(46, "id", "kt_header_user_menu_toggle");
        builder.OpenElement(47, "div");
        builder.AddAttribute(48, "class", "cursor-pointer symbol symbol-35px");
        builder.AddAttribute(49, "data-kt-menu-trigger", MenuTrigger);
        builder.AddAttribute(50, "data-kt-menu-attach", "parent");
        builder.AddAttribute(51, "data-kt-menu-placement", "bottom-end");
        builder.OpenElement(52, "img");
        // The avatar path is resolved through the theme service rather than hard-coded, so the
        // final URL depends on that service.
        builder.AddAttribute(53, "src", KTTheme.GetAssetPath("media/avatars/300-3.jpg"));
        builder.AddAttribute(54, "class", "rounded-3");
        builder.AddAttribute(55, "alt", "user");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(56, "\r\n\t\t");
        builder.OpenComponent<_UserAccountMenu>(57);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(58, Spacer);

        // Header menu toggle
        builder.OpenElement(59, "div");
        // d-lg-none hides this toggle from the lg breakpoint up.
        builder.AddAttribute(60, "class", "app-navbar-item d-lg-none ms-2 me-n2");
        builder.AddAttribute(61, "title", "Show header menu");
        builder.OpenElement(62, "div");
        builder.AddAttribute(63, "class", "btn btn-flex btn-icon btn-active-color-primary w-30px h-30px");
        builder.AddAttribute(64, "id", "kt_app_header_menu_toggle");
        builder.AddContent(65, new MarkupString(KTTheme.GetIcon("element-4", "fs-1", "")));
        builder.CloseElement();
        builder.CloseElement();

        // Closes the outer app-navbar div opened at sequence 0.
        builder.CloseElement();
    }
}
