/*
 * Renders a user account dropdown menu. It starts with a header holding an avatar, a name and a
 * badge, followed by profile and project links. A subscription entry and a language entry each
 * open a nested submenu, and settings and sign-out links close the list. Nesting comes only from
 * paired OpenElement and CloseElement calls, and the data-kt-menu attributes mark the items that
 * open submenus. Image paths and one icon go through KTTheme, while every label, link and badge is
 * fixed markup, because the component takes no parameters and holds no state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

public class _UserAccountMenu : ComponentBase
{
	[Inject] IJSRuntime JS { get; set; } = default!;
	[Inject] Settings.IKTTheme KTTheme { get; set; } = default!;	
	
	/// <summary>
	/// Every sequence number is a literal that rises in source order. Blazor's diffing needs these
	/// numbers to stay fixed for each call site, so a new element must get numbers that keep this
	/// order.
	/// </summary>
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The root dropdown div. Every element opened below is closed before the final
        // CloseElement, which closes this one.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg menu-state-color fw-semibold py-4 fs-6 w-275px");
        __builder.AddAttribute(2, "data-kt-menu", "true");
        // The header item opens three nested divs: the item, the content row and the avatar
        // symbol. They close in reverse order after the avatar and the static name block.
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "menu-item px-3");
        __builder.OpenElement(5, "div");
        __builder.AddAttribute(6, "class", "menu-content d-flex align-items-center px-3");
        __builder.OpenElement(7, "div");
        __builder.AddAttribute(8, "class", "symbol symbol-50px me-5");
        __builder.OpenElement(9, "img");
        __builder.AddAttribute(10, "alt", "Logo");
        // GetAssetPath resolves the relative avatar path at render time. The result goes into an
        // attribute value, so it is encoded and not inserted as markup.
        __builder.AddAttribute(11, "src", KTTheme.GetAssetPath( "media/avatars/300-1.jpg"));
        __builder.CloseElement();
        // This closes the img and then the symbol div. The name and badge block that follows sits
        // beside the symbol inside the content row.
        __builder.CloseElement();
        __builder.AddMarkupContent(12, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(13, "<div class=\"d-flex flex-column\"><div class=\"fw-bold d-flex align-items-center fs-5\">Jordan Doe \r\n\t\t\t\t<span class=\"badge badge-light-success fw-bold fs-8 px-2 py-1 ms-2\">Pro</span></div>\r\n\t\t\t\t<a href=\"#\" class=\"fw-semibold text-muted text-hover-primary fs-7\">jordan@mail.example</a></div>");
        // This closes the content row and then the header menu-item, which returns to the root
        // before the separator.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(14, "\r\n\t\r\n\t\r\n\t<div class=\"separator my-2\"></div>\r\n\t\r\n\t\r\n\t");
        // The profile and project links are static markup, and the badge count in the projects
        // link is a fixed literal that is not tied to any data.
        __builder.AddMarkupContent(15, "<div class=\"menu-item px-5\"><a href=\"?page=account/overview\" class=\"menu-link px-5\">My Profile</a></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(16, "<div class=\"menu-item px-5\"><a href=\"?page=apps/projects/list\" class=\"menu-link px-5\"><span class=\"menu-text\">My Projects</span>\r\n\t\t\t<span class=\"menu-badge\"><span class=\"badge badge-light-danger badge-circle fw-bold fs-7\">3</span></span></a></div>\r\n\t\r\n\t\r\n\t");
        // The trigger value is an object-like string that asks for click by default and hover at
        // the lg breakpoint. The submenu is placed at the right end and offset by -15px, 0.
        __builder.OpenElement(17, "div");
        __builder.AddAttribute(18, "class", "menu-item px-5");
        __builder.AddAttribute(19, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(20, "data-kt-menu-placement", "right-end");
        __builder.AddAttribute(21, "data-kt-menu-offset", "-15px, 0");
        __builder.AddMarkupContent(22, "<a href=\"#\" class=\"menu-link px-5\"><span class=\"menu-title\">My Subscription</span>\r\n\t\t\t<span class=\"menu-arrow\"></span></a>\r\n\t\t\r\n\t\t");
        // This is the nested subscription submenu. It stays open until the two CloseElement calls
        // after the notifications switch close it and its parent item.
        __builder.OpenElement(23, "div");
        __builder.AddAttribute(24, "class", "menu-sub menu-sub-dropdown w-175px py-4");
        __builder.AddMarkupContent(25, "<div class=\"menu-item px-3\"><a href=\"?page=account/referrals\" class=\"menu-link px-5\">Referrals</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(26, "<div class=\"menu-item px-3\"><a href=\"?page=account/billing\" class=\"menu-link px-5\">Billing</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(27, "<div class=\"menu-item px-3\"><a href=\"?page=account/statements\" class=\"menu-link px-5\">Payments</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        // Statements is built element by element rather than as markup because its tooltip span
        // needs an icon from KTTheme.
        __builder.OpenElement(28, "div");
        __builder.AddAttribute(29, "class", "menu-item px-3");
        __builder.OpenElement(30, "a");
        __builder.AddAttribute(31, "href", "?page=account/statements");
        __builder.AddAttribute(32, "class", "menu-link d-flex flex-stack px-5");
        __builder.AddMarkupContent(33, "Statements \r\n\t\t\t\t");
        __builder.OpenElement(34, "span");
        __builder.AddAttribute(35, "class", "ms-2 lh-0");
        __builder.AddAttribute(36, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(37, "title", "View your statements");
        // The icon string is cast to MarkupString, so its HTML renders as is instead of being
        // escaped.
        __builder.AddContent(38, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("information-5", "fs-5", ""));
        // These three calls close the tooltip span, then the link, then the Statements menu-item.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(39, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator my-2\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        // The notifications switch is static markup with checked set. This component neither binds
        // nor reads its state.
        __builder.AddMarkupContent(40, "<div class=\"menu-item px-3\"><div class=\"menu-content px-3\"><label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input w-30px h-20px\" type=\"checkbox\" value=\"1\" checked=\"checked\" name=\"notifications\">\r\n\t\t\t\t\t\t<span class=\"form-check-label text-muted fs-7\">Notifications</span></label></div></div>");
        // This closes the subscription submenu and then the subscription menu-item.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(41, "\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(42, "<div class=\"menu-item px-5\"><a href=\"?page=account/statements\" class=\"menu-link px-5\">My Statements</a></div>\r\n\t\r\n\t\r\n\t<div class=\"separator my-2\"></div>\r\n\t\r\n\t\r\n\t");
        // The language item uses the same trigger, placement and offset values as the subscription
        // item, so both submenus open the same way.
        __builder.OpenElement(43, "div");
        __builder.AddAttribute(44, "class", "menu-item px-5");
        __builder.AddAttribute(45, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(46, "data-kt-menu-placement", "right-end");
        __builder.AddAttribute(47, "data-kt-menu-offset", "-15px, 0");
        __builder.OpenElement(48, "a");
        __builder.AddAttribute(49, "href", "#");
        __builder.AddAttribute(50, "class", "menu-link px-5");
        // The title holds the label plus an absolutely positioned badge with the current language
        // and its flag. The position classes pin the badge to the vertical middle of the right
        // edge.
        __builder.OpenElement(51, "span");
        __builder.AddAttribute(52, "class", "menu-title position-relative");
        __builder.AddMarkupContent(53, "Language \r\n\t\t\t");
        __builder.OpenElement(54, "span");
        __builder.AddAttribute(55, "class", "fs-8 rounded bg-light px-3 py-2 position-absolute translate-middle-y top-50 end-0");
        __builder.AddMarkupContent(56, "English \r\n\t\t\t");
        __builder.OpenElement(57, "img");
        __builder.AddAttribute(58, "class", "w-15px h-15px rounded-1 ms-2");
        __builder.AddAttribute(59, "src", KTTheme.GetAssetPath( "media/flags/united-states.svg"));
        // AddAttribute with only a name adds an alt attribute with no value.
        __builder.AddAttribute(60, "alt");
        // These four calls close the img, the badge span, the title span and the link, in that
        // order, before the submenu opens.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(61, "\r\n\t\t\r\n\t\t");
        // The language submenu has five entries, each built as an item div, a link, a flag symbol
        // span and label text. Only the first entry carries the active class, and every entry
        // links to the same settings page.
        __builder.OpenElement(62, "div");
        __builder.AddAttribute(63, "class", "menu-sub menu-sub-dropdown w-175px py-4");
        __builder.OpenElement(64, "div");
        __builder.AddAttribute(65, "class", "menu-item px-3");
        __builder.OpenElement(66, "a");
        __builder.AddAttribute(67, "href", "?page=account/settings");
        // The active class is fixed here, so the highlighted language never changes with any
        // setting.
        __builder.AddAttribute(68, "class", "menu-link d-flex px-5 active");
        __builder.OpenElement(69, "span");
        __builder.AddAttribute(70, "class", "symbol symbol-20px me-4");
        __builder.OpenElement(71, "img");
        __builder.AddAttribute(72, "class", "rounded-1");
        __builder.AddAttribute(73, "src", KTTheme.GetAssetPath( "media/flags/united-states.svg"));
        __builder.AddAttribute(74, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        // The label is added with AddContent, so it is encoded text and sits after the flag span
        // inside the link.
        __builder.AddContent(75, "English");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(76, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.OpenElement(77, "div");
        __builder.AddAttribute(78, "class", "menu-item px-3");
        __builder.OpenElement(79, "a");
        __builder.AddAttribute(80, "href", "?page=account/settings");
        __builder.AddAttribute(81, "class", "menu-link d-flex px-5");
        __builder.OpenElement(82, "span");
        __builder.AddAttribute(83, "class", "symbol symbol-20px me-4");
        __builder.OpenElement(84, "img");
        __builder.AddAttribute(85, "class", "rounded-1");
        // Each flag path is resolved through GetAssetPath on every render. The entry pattern
        // repeats with consecutive sequence numbers.
        __builder.AddAttribute(86, "src", KTTheme.GetAssetPath( "media/flags/spain.svg"));
        __builder.AddAttribute(87, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddContent(88, "Spanish");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(89, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.OpenElement(90, "div");
        __builder.AddAttribute(91, "class", "menu-item px-3");
        __builder.OpenElement(92, "a");
        __builder.AddAttribute(93, "href", "?page=account/settings");
        __builder.AddAttribute(94, "class", "menu-link d-flex px-5");
        __builder.OpenElement(95, "span");
        __builder.AddAttribute(96, "class", "symbol symbol-20px me-4");
        __builder.OpenElement(97, "img");
        __builder.AddAttribute(98, "class", "rounded-1");
        __builder.AddAttribute(99, "src", KTTheme.GetAssetPath( "media/flags/germany.svg"));
        __builder.AddAttribute(100, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddContent(101, "German");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(102, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.OpenElement(103, "div");
        __builder.AddAttribute(104, "class", "menu-item px-3");
        __builder.OpenElement(105, "a");
        __builder.AddAttribute(106, "href", "?page=account/settings");
        __builder.AddAttribute(107, "class", "menu-link d-flex px-5");
        __builder.OpenElement(108, "span");
        __builder.AddAttribute(109, "class", "symbol symbol-20px me-4");
        __builder.OpenElement(110, "img");
        __builder.AddAttribute(111, "class", "rounded-1");
        __builder.AddAttribute(112, "src", KTTheme.GetAssetPath( "media/flags/japan.svg"));
        __builder.AddAttribute(113, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddContent(114, "Japanese");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(115, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.OpenElement(116, "div");
        __builder.AddAttribute(117, "class", "menu-item px-3");
        __builder.OpenElement(118, "a");
        __builder.AddAttribute(119, "href", "?page=account/settings");
        __builder.AddAttribute(120, "class", "menu-link d-flex px-5");
        __builder.OpenElement(121, "span");
        __builder.AddAttribute(122, "class", "symbol symbol-20px me-4");
        __builder.OpenElement(123, "img");
        __builder.AddAttribute(124, "class", "rounded-1");
        __builder.AddAttribute(125, "src", KTTheme.GetAssetPath( "media/flags/france.svg"));
        __builder.AddAttribute(126, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddContent(127, "French");
        __builder.CloseElement();
        __builder.CloseElement();
        // This closes the language submenu and then the language menu-item, which returns to root
        // level.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(128, "\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(129, "<div class=\"menu-item px-5 my-1\"><a href=\"?page=account/settings\" class=\"menu-link px-5\">Account Settings</a></div>\r\n\t\r\n\t\r\n\t");
        // Sign Out is a plain link to the sign-in page route, and nothing in this component runs
        // when it is clicked.
        __builder.AddMarkupContent(130, "<div class=\"menu-item px-5\"><a href=\"?page=authentication/sign-in/basic\" class=\"menu-link px-5\">Sign Out</a></div>");
        // This closes the root dropdown div that was opened first.
        __builder.CloseElement();
	}
}
