/*
 * Builds the header's top-level menu by hand with RenderTreeBuilder: a fixed Dashboards link, then
 * a Pages dropdown and an Apps dropdown. Both dropdowns go through BuildDropdown, which writes the
 * shared item shell and calls back for its inner content. The Pages content comes from the
 * overridable BuildPages, and the Apps content is fixed markup. Each dropdown and its content sit
 * in their own render regions, which lets every piece number its frames from zero.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    /// <summary>
    /// The header menu: the dashboard, a Pages item whose dropdown holds the Pages tabs, and an
    /// Apps item that opens the shopping cart drawer and the modals that have no other opener.
    /// </summary>
    public class _Menu : ComponentBase
    {
        /// <summary>
        /// Responsive trigger value read by the theme's menu script: click by default, hover from
        /// the lg breakpoint up.
        /// </summary>
        private const string MenuTrigger = "{default: 'click', lg: 'hover'}";

        /// <summary>
        /// The id and data-bs-target values here must match the shopping cart drawer's toggle
        /// selector and the modals' ids, or these links open nothing.
        /// </summary>
        private const string AppsMarkup =
            "<div class=\"menu-item\"><a class=\"menu-link\" href=\"#\" id=\"kt_drawer_shopping_cart_toggle\"><span class=\"menu-title\">Shopping Cart</span></a></div>"
            + "<div class=\"menu-item\"><a class=\"menu-link\" href=\"#\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_create_project\"><span class=\"menu-title\">Create Project</span></a></div>"
            + "<div class=\"menu-item\"><a class=\"menu-link\" href=\"#\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_invite_friends\"><span class=\"menu-title\">Invite Friends</span></a></div>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "app-header-menu align-items-stretch");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "menu menu-rounded menu-column menu-lg-row my-5 my-lg-0 align-items-stretch fw-semibold px-2 px-lg-0");
            builder.AddAttribute(4, "id", "kt_app_header_menu");
            builder.AddAttribute(5, "data-kt-menu", "true");
            builder.AddMarkupContent(6, "<div class=\"menu-item me-0 me-lg-2\"><a class=\"menu-link\" href=\"?page=index\"><span class=\"menu-title\">Dashboards</span></a></div>");

            // Regions 7 and 8 give each BuildDropdown call its own sequence space, since both
            // calls number their frames 0 through 7.
            builder.OpenRegion(7);
            BuildDropdown(builder, "Pages", "p-0 w-100 w-lg-850px", BuildPages);
            builder.CloseRegion();
            builder.OpenRegion(8);
            BuildDropdown(builder, "Apps", "px-lg-2 py-lg-4 w-lg-200px", apps => apps.AddMarkupContent(0, AppsMarkup));
            builder.CloseRegion();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// A top-level item that opens a dropdown holding the given content.
        /// </summary>
        private static void BuildDropdown(RenderTreeBuilder builder, string title, string subClass, System.Action<RenderTreeBuilder> content)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2");
            builder.AddAttribute(2, "data-kt-menu-trigger", MenuTrigger);
            builder.AddAttribute(3, "data-kt-menu-placement", "bottom-start");
            builder.AddMarkupContent(4, $"<span class=\"menu-link\"><span class=\"menu-title\">{title}</span><span class=\"menu-arrow d-lg-none\"></span></span>");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown " + subClass);
            builder.OpenRegion(7);
            // Runs inside region 7 so the callback can start its sequence numbers at 0 without
            // clashing with the shell's.
            content(builder);
            builder.CloseRegion();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The Pages dropdown's content; the sidebar layout's menu gives its own.
        /// </summary>
        protected virtual void BuildPages(RenderTreeBuilder builder)
        {
            // The sidebar layout's _Menu overrides BuildPages to open its own Pages type instead
            // of this one.
            builder.OpenComponent<Pages>(0);
            builder.CloseComponent();
        }
    }
}
