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
        private const string MenuTrigger = "{default: 'click', lg: 'hover'}";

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

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2");
            builder.AddAttribute(9, "data-kt-menu-trigger", MenuTrigger);
            builder.AddAttribute(10, "data-kt-menu-placement", "bottom-start");
            builder.AddMarkupContent(11, "<span class=\"menu-link\"><span class=\"menu-title\">Pages</span><span class=\"menu-arrow d-lg-none\"></span></span>");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown p-0 w-100 w-lg-850px");
            BuildPages(builder);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2");
            builder.AddAttribute(16, "data-kt-menu-trigger", MenuTrigger);
            builder.AddAttribute(17, "data-kt-menu-placement", "bottom-start");
            builder.AddMarkupContent(18, "<span class=\"menu-link\"><span class=\"menu-title\">Apps</span><span class=\"menu-arrow d-lg-none\"></span></span>");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown px-lg-2 py-lg-4 w-lg-200px");
            builder.AddMarkupContent(21, AppsMarkup);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The Pages dropdown's content; the sidebar layout's menu gives its own.
        /// </summary>
        protected virtual void BuildPages(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Pages>(0);
            builder.CloseComponent();
        }
    }
}
