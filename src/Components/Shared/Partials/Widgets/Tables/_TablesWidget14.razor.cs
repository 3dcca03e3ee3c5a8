/*
 * Renders a fixed card holding a five-row project table, then hands the finished page content to a
 * script entry point. BuildRenderTree writes every element through the render tree builder. It
 * uses static markup blocks wherever possible and switches to element frames where a value must
 * come from the injected KTTheme service, namely image paths and icon markup. Each row carries an
 * empty chart container with a numbered id and a color attribute, which this class never fills.
 * After the first render has put those containers in the page, OnAfterRenderAsync calls
 * KTTablesWidget14.init once through the JS runtime.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Tables
{
    /// <summary>
    /// All of this component's output comes from the BuildRenderTree override below, so changing
    /// the table means editing the builder calls directly.
    /// </summary>
    public class _TablesWidget14: ComponentBase
    {
        /// <summary>
        /// Filled by dependency injection before the first render; it is used only in
        /// OnAfterRenderAsync for the single script call.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }

        /// <summary>
        /// Injected theme service that resolves every image src and every icon in the table; the
        /// component cannot render without it, because the first row already calls it.
        /// </summary>
        [Inject]
        IKTTheme KTTheme { get; set; }

        /// <summary>
        /// Builds the whole card in one pass. The integer passed to each builder call is a sequence
        /// number fixed to that call site, rising from 0 to 159 through the method, so the renderer
        /// can match frames between renders. New calls need their own numbers that keep the order
        /// rising, and every OpenElement must be balanced by exactly one CloseElement in nesting
        /// order.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Outermost card div; it stays open until the last CloseElement at the end of the
            // method.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "card card-flush h-md-100");
            // Header, title, update note and History link as one static markup block; the "37
            // minutes ago" text is literal and is never recalculated. The escaped \r\n\t runs are
            // the whitespace between tags and reach the page as text.
            __builder.AddMarkupContent(2, "<div class=\"card-header pt-7\"><h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-800\">Projects Stats</span>\r\n\t\t\t<span class=\"text-gray-500 mt-1 fw-semibold fs-6\">Updated 37 minutes ago</span></h3>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"card-toolbar\"><a href=\"?page=apps/ecommerce/catalog/add-product\" class=\"btn btn-sm btn-light\">History</a></div></div>\r\n\t\r\n\t\r\n\t");
            // Opens the card body div, then the table-responsive wrapper, then the table; these
            // three, plus tbody and the outer card, are closed by the five CloseElement calls at
            // the end.
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "card-body pt-6");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "table-responsive");
            __builder.OpenElement(7, "table");
            __builder.AddAttribute(8, "class", "table table-row-dashed align-middle gs-0 gy-3 my-0");
            // Column headings as static markup; the six th cells line up with the six td cells
            // each row emits: item, budget, trend badge, status badge, chart container and view
            // button.
            __builder.AddMarkupContent(9, "<thead><tr class=\"fs-7 fw-bold text-gray-500 border-bottom-0\"><th class=\"p-0 pb-3 min-w-175px text-start\">ITEM</th>\r\n\t\t\t\t\t\t<th class=\"p-0 pb-3 min-w-100px text-end\">BUDGET</th>\r\n\t\t\t\t\t\t<th class=\"p-0 pb-3 min-w-100px text-end\">PROGRESS</th>\r\n\t\t\t\t\t\t<th class=\"p-0 pb-3 min-w-175px text-end pe-12\">STATUS</th>\r\n\t\t\t\t\t\t<th class=\"p-0 pb-3 w-125px text-end pe-7\">CHART</th>\r\n\t\t\t\t\t\t<th class=\"p-0 pb-3 w-50px text-end\">VIEW</th></tr></thead>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            __builder.OpenElement(10, "tbody");
            // First row. Each of the five rows repeats the same shape and differs only in image
            // file, name, budget, trend icon and color, percentage, status badge, chart id and
            // chart color.
            __builder.OpenElement(11, "tr");
            __builder.OpenElement(12, "td");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "class", "d-flex align-items-center");
            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "symbol symbol-50px me-3");
            __builder.OpenElement(17, "img");
            // The src is built at render time by KTTheme.GetAssetPath from a relative asset path,
            // which is why this cell cannot be a static markup block like its neighbours.
            __builder.AddAttribute(18, "src", KTTheme.GetAssetPath("media/stock/600x600/img-49.jpg"));
            // The name-only AddAttribute overload adds a boolean true attribute, so the img gets
            // class and alt present without a text value.
            __builder.AddAttribute(19, "class");
            __builder.AddAttribute(20, "alt");
            // Closes the img, then the symbol div on the next line; the name block that follows
            // sits beside the image inside the d-flex div.
            __builder.CloseElement();
            __builder.CloseElement();
            // Whitespace text frame between the image wrapper and the name block, keeping the
            // spacing that static markup would have had.
            __builder.AddMarkupContent(21, "\r\n\t\t\t\t\t\t\t\t");
            // Project name and person as static markup; neither comes from data, and the link
            // target is "#".
            __builder.AddMarkupContent(22, "<div class=\"d-flex justify-content-start flex-column\"><a href=\"#\" class=\"text-gray-800 fw-bold text-hover-primary mb-1 fs-6\">Mivy App</a>\r\n\t\t\t\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block fs-7\">Jane Cooper</span></div>");
            // Closes the d-flex div and then the first td; the budget cell that follows is plain
            // markup.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n\t\t\t\t\t\t");
            // The budget is display text with its currency sign and separators already in place;
            // nothing parses or sums it.
            __builder.AddMarkupContent(24, "<td class=\"text-end pe-0\"><span class=\"text-gray-600 fw-bold fs-6\">$32,400</span></td>\r\n\t\t\t\t\t\t");
            // Trend cell, built as element frames because its icon comes from KTTheme. The badge
            // class and the icon must agree: success with arrow-up here, danger with arrow-down in
            // rows two and five.
            __builder.OpenElement(25, "td");
            __builder.AddAttribute(26, "class", "text-end pe-0");
            __builder.OpenElement(27, "span");
            __builder.AddAttribute(28, "class", "badge badge-light-success fs-base");
            // GetIcon returns markup as a string. The MarkupString cast makes the renderer insert
            // it as HTML, whereas a plain string would be escaped and show the tags as text.
            __builder.AddContent(29, (MarkupString)KTTheme.GetIcon("arrow-up", "fs-5 text-success ms-n1", ""));
            // The leading space separates the icon from the percentage. The value is literal text,
            // so the same 9.2% appears in rows one, three and four.
            __builder.AddContent(30, " 9.2%");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(31, "\r\n\t\t\t\t\t\t");
            // Status badge. Its badge-light color class is chosen per row to match the label:
            // primary for In Process, warning for On Hold and success for the completed row.
            __builder.AddMarkupContent(32, "<td class=\"text-end pe-12\"><span class=\"badge py-3 px-4 fs-7 badge-light-primary\">In Process</span></td>\r\n\t\t\t\t\t\t");
            // Chart container with id kt_table_widget_14_chart_1 and data-kt-chart-color success,
            // left empty here. The numbered ids run from 1 to 5 across the rows and must stay
            // unique. Each color repeats the row's trend badge color; for example, row two shows
            // danger next to its down arrow.
            __builder.AddMarkupContent(33, "<td class=\"text-end pe-0\"><div id=\"kt_table_widget_14_chart_1\" class=\"h-50px mt-n8 pe-7\" data-kt-chart-color=\"success\"></div></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(34, "td");
            __builder.AddAttribute(35, "class", "text-end");
            __builder.OpenElement(36, "a");
            __builder.AddAttribute(37, "href", "#");
            __builder.AddAttribute(38, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
            // View button icon, inserted as raw markup through the same cast as the trend icon.
            __builder.AddContent(39, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
            // Closes the a and the td on this line and the next, then the row itself; a missing
            // close here would nest the next row inside this one.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // Whitespace between rows; the tr elements are siblings under tbody.
            __builder.AddMarkupContent(40, "\r\n\t\t\t\t\t");
            // Second row. Its danger badge with arrow-down and " 0.4%" pairs with chart_2 colored
            // danger, which shows the trend-color rule at work.
            __builder.OpenElement(41, "tr");
            __builder.OpenElement(42, "td");
            __builder.OpenElement(43, "div");
            __builder.AddAttribute(44, "class", "d-flex align-items-center");
            __builder.OpenElement(45, "div");
            __builder.AddAttribute(46, "class", "symbol symbol-50px me-3");
            __builder.OpenElement(47, "img");
            __builder.AddAttribute(48, "src", KTTheme.GetAssetPath("media/stock/600x600/img-40.jpg"));
            __builder.AddAttribute(49, "class");
            __builder.AddAttribute(50, "alt");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(51, "\r\n\t\t\t\t\t\t\t\t");
            __builder.AddMarkupContent(52, "<div class=\"d-flex justify-content-start flex-column\"><a href=\"#\" class=\"text-gray-800 fw-bold text-hover-primary mb-1 fs-6\">Avionica</a>\r\n\t\t\t\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block fs-7\">Esther Howard</span></div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(53, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(54, "<td class=\"text-end pe-0\"><span class=\"text-gray-600 fw-bold fs-6\">$256,910</span></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(55, "td");
            __builder.AddAttribute(56, "class", "text-end pe-0");
            __builder.OpenElement(57, "span");
            __builder.AddAttribute(58, "class", "badge badge-light-danger fs-base");
            __builder.AddContent(59, (MarkupString)KTTheme.GetIcon("arrow-down", "fs-5 text-danger ms-n1", ""));
            __builder.AddContent(60, " 0.4%");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(61, "\r\n\t\t\t\t\t\t");
            // On Hold uses badge-light-warning, the only row with that class.
            __builder.AddMarkupContent(62, "<td class=\"text-end pe-12\"><span class=\"badge py-3 px-4 fs-7 badge-light-warning\">On Hold</span></td>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(63, "<td class=\"text-end pe-0\"><div id=\"kt_table_widget_14_chart_2\" class=\"h-50px mt-n8 pe-7\" data-kt-chart-color=\"danger\"></div></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(64, "td");
            __builder.AddAttribute(65, "class", "text-end");
            __builder.OpenElement(66, "a");
            __builder.AddAttribute(67, "href", "#");
            __builder.AddAttribute(68, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
            __builder.AddContent(69, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(70, "\r\n\t\t\t\t\t");
            // Third row, following the same pattern as the first: success trend, In Process status
            // and chart_3.
            __builder.OpenElement(71, "tr");
            __builder.OpenElement(72, "td");
            __builder.OpenElement(73, "div");
            __builder.AddAttribute(74, "class", "d-flex align-items-center");
            __builder.OpenElement(75, "div");
            __builder.AddAttribute(76, "class", "symbol symbol-50px me-3");
            __builder.OpenElement(77, "img");
            __builder.AddAttribute(78, "src", KTTheme.GetAssetPath("media/stock/600x600/img-39.jpg"));
            __builder.AddAttribute(79, "class");
            __builder.AddAttribute(80, "alt");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(81, "\r\n\t\t\t\t\t\t\t\t");
            __builder.AddMarkupContent(82, "<div class=\"d-flex justify-content-start flex-column\"><a href=\"#\" class=\"text-gray-800 fw-bold text-hover-primary mb-1 fs-6\">Charto CRM</a>\r\n\t\t\t\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block fs-7\">Jenny Wilson</span></div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(83, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(84, "<td class=\"text-end pe-0\"><span class=\"text-gray-600 fw-bold fs-6\">$8,220</span></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(85, "td");
            __builder.AddAttribute(86, "class", "text-end pe-0");
            __builder.OpenElement(87, "span");
            __builder.AddAttribute(88, "class", "badge badge-light-success fs-base");
            __builder.AddContent(89, (MarkupString)KTTheme.GetIcon("arrow-up", "fs-5 text-success ms-n1", ""));
            __builder.AddContent(90, " 9.2%");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(91, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(92, "<td class=\"text-end pe-12\"><span class=\"badge py-3 px-4 fs-7 badge-light-primary\">In Process</span></td>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(93, "<td class=\"text-end pe-0\"><div id=\"kt_table_widget_14_chart_3\" class=\"h-50px mt-n8 pe-7\" data-kt-chart-color=\"success\"></div></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(94, "td");
            __builder.AddAttribute(95, "class", "text-end");
            __builder.OpenElement(96, "a");
            __builder.AddAttribute(97, "href", "#");
            __builder.AddAttribute(98, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
            __builder.AddContent(99, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(100, "\r\n\t\t\t\t\t");
            // Fourth row: success trend with a success status badge and chart_4.
            __builder.OpenElement(101, "tr");
            __builder.OpenElement(102, "td");
            __builder.OpenElement(103, "div");
            __builder.AddAttribute(104, "class", "d-flex align-items-center");
            __builder.OpenElement(105, "div");
            __builder.AddAttribute(106, "class", "symbol symbol-50px me-3");
            __builder.OpenElement(107, "img");
            __builder.AddAttribute(108, "src", KTTheme.GetAssetPath("media/stock/600x600/img-47.jpg"));
            __builder.AddAttribute(109, "class");
            __builder.AddAttribute(110, "alt");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(111, "\r\n\t\t\t\t\t\t\t\t");
            __builder.AddMarkupContent(112, "<div class=\"d-flex justify-content-start flex-column\"><a href=\"#\" class=\"text-gray-800 fw-bold text-hover-primary mb-1 fs-6\">Tower Hill</a>\r\n\t\t\t\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block fs-7\">Cody Fisher</span></div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(113, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(114, "<td class=\"text-end pe-0\"><span class=\"text-gray-600 fw-bold fs-6\">$74,000</span></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(115, "td");
            __builder.AddAttribute(116, "class", "text-end pe-0");
            __builder.OpenElement(117, "span");
            __builder.AddAttribute(118, "class", "badge badge-light-success fs-base");
            __builder.AddContent(119, (MarkupString)KTTheme.GetIcon("arrow-up", "fs-5 text-success ms-n1", ""));
            __builder.AddContent(120, " 9.2%");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(121, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(122, "<td class=\"text-end pe-12\"><span class=\"badge py-3 px-4 fs-7 badge-light-success\">Complated</span></td>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(123, "<td class=\"text-end pe-0\"><div id=\"kt_table_widget_14_chart_4\" class=\"h-50px mt-n8 pe-7\" data-kt-chart-color=\"success\"></div></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(124, "td");
            __builder.AddAttribute(125, "class", "text-end");
            __builder.OpenElement(126, "a");
            __builder.AddAttribute(127, "href", "#");
            __builder.AddAttribute(128, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
            __builder.AddContent(129, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(130, "\r\n\t\t\t\t\t");
            // Fifth row: a down trend again, so its badge, icon and chart_5 container all use
            // danger.
            __builder.OpenElement(131, "tr");
            __builder.OpenElement(132, "td");
            __builder.OpenElement(133, "div");
            __builder.AddAttribute(134, "class", "d-flex align-items-center");
            __builder.OpenElement(135, "div");
            __builder.AddAttribute(136, "class", "symbol symbol-50px me-3");
            __builder.OpenElement(137, "img");
            __builder.AddAttribute(138, "src", KTTheme.GetAssetPath("media/stock/600x600/img-48.jpg"));
            __builder.AddAttribute(139, "class");
            __builder.AddAttribute(140, "alt");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(141, "\r\n\t\t\t\t\t\t\t\t");
            __builder.AddMarkupContent(142, "<div class=\"d-flex justify-content-start flex-column\"><a href=\"#\" class=\"text-gray-800 fw-bold text-hover-primary mb-1 fs-6\">9 Degree</a>\r\n\t\t\t\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block fs-7\">Savannah Nguyen</span></div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(143, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(144, "<td class=\"text-end pe-0\"><span class=\"text-gray-600 fw-bold fs-6\">$183,300</span></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(145, "td");
            __builder.AddAttribute(146, "class", "text-end pe-0");
            __builder.OpenElement(147, "span");
            __builder.AddAttribute(148, "class", "badge badge-light-danger fs-base");
            __builder.AddContent(149, (MarkupString)KTTheme.GetIcon("arrow-down", "fs-5 text-danger ms-n1", ""));
            __builder.AddContent(150, " 0.4%");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(151, "\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(152, "<td class=\"text-end pe-12\"><span class=\"badge py-3 px-4 fs-7 badge-light-primary\">In Process</span></td>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(153, "<td class=\"text-end pe-0\"><div id=\"kt_table_widget_14_chart_5\" class=\"h-50px mt-n8 pe-7\" data-kt-chart-color=\"danger\"></div></td>\r\n\t\t\t\t\t\t");
            __builder.OpenElement(154, "td");
            __builder.AddAttribute(155, "class", "text-end");
            __builder.OpenElement(156, "a");
            __builder.AddAttribute(157, "href", "#");
            __builder.AddAttribute(158, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
            __builder.AddContent(159, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // After the last row's tr closes above, these five calls close tbody, the table, the
            // table-responsive div, the card body and the outer card, in that order. Their count
            // must equal the number of open elements still pending.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// Runs after each render, once the output is in the page's DOM, so the chart containers
        /// and their ids already exist when the script call runs.
        /// </summary>
        protected async override Task OnAfterRenderAsync(bool firstRender)
        {
            // firstRender is true only for the first completed render; the guard keeps the init
            // call from running again on any later render.
            if (firstRender)
            {
                // Calls the global KTTablesWidget14.init with no arguments and awaits it; a script
                // error surfaces here as a JSException from the awaited call.
                await JS.InvokeVoidAsync("KTTablesWidget14.init");
            }
        }
    }
}
