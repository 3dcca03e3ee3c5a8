/*
 * Renders the widgets section of a header menu as a Bootstrap row: a fixed column of links to six
 * widget pages, then an image whose URL comes from the injected theme. Because the render tree is
 * built by hand, elements must open and close in strict nesting order.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    public class PagesWidgets : ComponentBase
    {
        #region INJECTS
        [Inject] 
        private IJSRuntime JS { get; set; }

        [Inject]
        private IKTTheme KTTheme { get; set; }
        #endregion

        /// <summary>
        /// Raw HTML for the left column, emitted unencoded by AddMarkupContent; each href holds
        /// only a query string, so a link keeps the current path and changes the page value.
        /// </summary>
        private const string MenuItemsMarkup =
            "<div class=\"col-lg-4 mb-6 mb-lg-0\">" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/lists\" class=\"menu-link\"><span class=\"menu-title\">Lists</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/statistics\" class=\"menu-link\"><span class=\"menu-title\">Statistics</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/charts\" class=\"menu-link\"><span class=\"menu-title\">Charts</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/mixed\" class=\"menu-link\"><span class=\"menu-title\">Mixed</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/tables\" class=\"menu-link\"><span class=\"menu-title\">Tables</span></a></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
            "<div class=\"menu-item p-0 m-0\"><a href=\"?page=widgets/feeds\" class=\"menu-link\"><span class=\"menu-title\">Feeds</span></a></div>" +
            "</div>\r\n\t\r\n\t\r\n\t";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 8 are constants tied to position in code; Blazor's diffing
            // matches frames by them, so they must stay fixed and increasing.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.AddMarkupContent(2, MenuItemsMarkup);

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-lg-8");

            builder.OpenElement(5, "img");
            // The theme turns this relative asset name into the URL used for src.
            builder.AddAttribute(6, "src", KTTheme.GetAssetPath("media/stock/900x600/44.jpg"));
            builder.AddAttribute(7, "class", "rounded mw-100");
            // The name-only overload adds alt as a true-valued attribute, so no descriptive text
            // is given.
            builder.AddAttribute(8, "alt");
            builder.CloseElement();

            // Closes the col-lg-8 column, then the row, mirroring the opening order.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
