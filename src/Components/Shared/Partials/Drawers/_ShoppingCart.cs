/*
 * Renders a shopping-cart drawer panel by writing its element tree directly into a
 * RenderTreeBuilder. It takes no parameters and holds no state or data source. BuildRenderTree
 * emits one root div whose data-kt-drawer attributes configure a client-side script to treat it as
 * a side drawer. Inside is a card with a header, seven hard-coded product rows separated by dashed
 * dividers, and a footer with totals and an order link. The injected theme service is the only
 * runtime input: it supplies icon markup for the close, minus and plus buttons and resolves each
 * row's image path. Apart from what that service returns, the output is the same on every render,
 * and every OpenElement must be matched by a CloseElement in nesting order.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Drawers
{
    /// <summary>
    /// Derives from ComponentBase and overrides only BuildRenderTree, so it declares no parameters,
    /// fields with state or lifecycle methods of its own; all content is decided inside the render
    /// method.
    /// </summary>
    public class _ShoppingCart : ComponentBase
    {
        #region Injected Services

        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Theme service called during every render, through GetIcon for icon markup and
        /// GetAssetPath for image URLs. The default! initializer only silences the nullable
        /// warning; the framework assigns [Inject] properties before the first render.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        #endregion

        /// <summary>
        /// Builds the whole drawer in one pass. The integer passed first to each builder call is a
        /// sequence number that Blazor's diffing uses to match frames between renders. Keep each
        /// one a unique literal that rises in source order, and give new calls fresh numbers
        /// instead of reusing or shifting old ones. Gaps are allowed, so an inserted element can
        /// take any unused value that keeps the order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Root element of the drawer. Its id and the data-kt-drawer attributes are read by a
            // client-side script, not by Blazor, so renaming any of them changes how the drawer is
            // found and configured.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "kt_shopping_cart");
            __builder.AddAttribute(2, "class", "bg-body");
            __builder.AddAttribute(3, "data-kt-drawer", "true");
            __builder.AddAttribute(4, "data-kt-drawer-name", "cart");
            __builder.AddAttribute(5, "data-kt-drawer-activate", "true");
            __builder.AddAttribute(6, "data-kt-drawer-overlay", "true");
            // Width is passed as a single object-literal string keyed by breakpoint: 300px by
            // default and 500px from the md breakpoint up. The inner quotes are part of the value
            // and must stay parseable by the script that reads it.
            __builder.AddAttribute(7, "data-kt-drawer-width", "{default:'300px', 'md': '500px'}");
            __builder.AddAttribute(8, "data-kt-drawer-direction", "end");
            // Toggle and close values are CSS selectors. The close selector matches the id given
            // to the header button below, and the toggle selector must match the id of whatever
            // element opens the drawer.
            __builder.AddAttribute(9, "data-kt-drawer-toggle", "#kt_drawer_shopping_cart_toggle");
            __builder.AddAttribute(10, "data-kt-drawer-close", "#kt_drawer_shopping_cart_close");

            // Card wrapper that fills the drawer's width with square corners. It holds the header,
            // body and footer as three children in that order.
            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "class", "card card-flush w-100 rounded-0");

            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "class", "card-header");
            // Title and the whitespace after it go in as one markup frame. Blazor inserts this as
            // raw HTML and treats it as a single unit when diffing, not element by element.
            __builder.AddMarkupContent(15, "<h3 class=\"card-title text-gray-900 fw-bold\">Shopping Cart</h3>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "class", "card-toolbar");

            __builder.OpenElement(18, "div");
            __builder.AddAttribute(19, "class", "btn btn-sm btn-icon btn-active-light-primary");
            // This id is the target of the data-kt-drawer-close selector on the root, so the two
            // strings must change together or the button stops closing the drawer.
            __builder.AddAttribute(20, "id", "kt_drawer_shopping_cart_close");
            // The MarkupString cast makes the icon string render as raw HTML. Passed as a plain
            // string, it would be HTML-encoded and appear on screen as literal text.
            __builder.AddContent(21, (MarkupString)KTTheme.GetIcon("cross", "fs-2", ""));

            // Three closes in a row end the button, the toolbar and the header. One close too few
            // would nest the body inside the header, and one too many would unbalance the tree.
            __builder.CloseElement(); // <div class="btn btn-sm btn-icon btn-active-light-primary" id="kt_drawer_shopping_cart_close">
            __builder.CloseElement(); // <div class="card-toolbar">
            __builder.CloseElement(); // <div class="card-header">

            // Whitespace frames like this one reproduce the layout of the source template. They
            // only add text nodes between elements and carry no content.
            __builder.AddMarkupContent(22, "\r\n\t\t\r\n\t\t\r\n\t\t");

            __builder.OpenElement(23, "div");
            // The height class fixes the body at 400px and the scroll class handles vertical
            // overflow, so seven rows scroll inside the card instead of stretching the drawer.
            __builder.AddAttribute(24, "class", "card-body hover-scroll-overlay-y h-400px pt-5");

            // First of seven product rows, all built to the same pattern: a flex-stack row whose
            // first child is a text column and whose second child is a thumbnail. The text column
            // holds the name link and description, then a line with price, the word "for", the
            // quantity, and minus and plus buttons.
            __builder.OpenElement(25, "div");
            __builder.AddAttribute(26, "class", "d-flex flex-stack");

            __builder.OpenElement(27, "div");
            __builder.AddAttribute(28, "class", "d-flex flex-column me-3");
            // Name and description are fixed text in one markup frame. The link target is the same
            // details page for every row.
            __builder.AddMarkupContent(29, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">Iblender</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">The best kitchen gadget in 2022</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(30, "div");
            __builder.AddAttribute(31, "class", "d-flex align-items-center");
            // Price and quantity are literal strings, here "$ 350" for "5". Nothing multiplies
            // them or ties them to the footer totals.
            __builder.AddMarkupContent(32, "<span class=\"fw-bold text-gray-800 fs-5\">$ 350</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(33, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(34, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">5</span>\r\n\t\t\t\t\t\t");

            // Decrease button with href "#". No Blazor event handler is attached in this builder,
            // so the quantity text beside it is not changed by this component.
            __builder.OpenElement(35, "a");
            __builder.AddAttribute(36, "href", "#");
            __builder.AddAttribute(37, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(38, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(39, "\r\n\t\t\t\t\t\t");

            // Increase button, styled like the decrease button but without the me-2 right margin
            // because it is the last control on the line.
            __builder.OpenElement(40, "a");
            __builder.AddAttribute(41, "href", "#");
            __builder.AddAttribute(42, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(43, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            // Closes the price line and then the text column, returning to the row level so the
            // thumbnail becomes the row's second child.
            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(44, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(45, "div");
            __builder.AddAttribute(46, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(47, "img");
            // GetAssetPath turns the relative stock-image path into the URL used as src. Each row
            // points at a different file.
            __builder.AddAttribute(48, "src", KTTheme.GetAssetPath("media/stock/600x400/img-1.jpg"));
            // The two-argument AddAttribute adds alt with no value, so the image gets empty
            // alternate text.
            __builder.AddAttribute(49, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-1.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            // Ends the first row. The next markup frame adds the dashed divider, and one divider
            // sits between each pair of rows, six in all, with none after the last row.
            __builder.CloseElement(); // <div class="d-flex flex-stack">

            // Divider and its surrounding whitespace are written as a single markup frame, so the
            // divider cannot be styled or changed from C# without editing this string.
            __builder.AddMarkupContent(50, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Second row, with the same structure as the first and sequence numbers continuing
            // upward from the previous frame.
            __builder.OpenElement(51, "div");
            __builder.AddAttribute(52, "class", "d-flex flex-stack");

            __builder.OpenElement(53, "div");
            __builder.AddAttribute(54, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(55, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">SmartCleaner</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Smart tool for cooking</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(56, "div");
            __builder.AddAttribute(57, "class", "d-flex align-items-center");
            // Same fixed-text pattern as the first row: "$ 650" for "4".
            __builder.AddMarkupContent(58, "<span class=\"fw-bold text-gray-800 fs-5\">$ 650</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(59, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(60, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">4</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(61, "a");
            __builder.AddAttribute(62, "href", "#");
            __builder.AddAttribute(63, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            // Keeps a whitespace text node between the two buttons, matching the template layout.
            __builder.AddContent(64, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(65, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(66, "a");
            __builder.AddAttribute(67, "href", "#");
            __builder.AddAttribute(68, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(69, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(70, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(71, "div");
            __builder.AddAttribute(72, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(73, "img");
            // Thumbnail for the second row; only the file name differs from the first row's image
            // call.
            __builder.AddAttribute(74, "src", KTTheme.GetAssetPath("media/stock/600x400/img-3.jpg"));
            __builder.AddAttribute(75, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-3.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">

            __builder.AddMarkupContent(76, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Third row, repeating the row pattern with its own name, price, quantity and image.
            __builder.OpenElement(77, "div");
            __builder.AddAttribute(78, "class", "d-flex flex-stack");

            __builder.OpenElement(79, "div");
            __builder.AddAttribute(80, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(81, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">CameraMaxr</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Professional camera for edge</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(82, "div");
            __builder.AddAttribute(83, "class", "d-flex align-items-center");
            // "$ 150" for "3"; these values are independent of the other rows and of the footer.
            __builder.AddMarkupContent(84, "<span class=\"fw-bold text-gray-800 fs-5\">$ 150</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(85, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(86, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">3</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(87, "a");
            __builder.AddAttribute(88, "href", "#");
            __builder.AddAttribute(89, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(90, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(91, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(92, "a");
            __builder.AddAttribute(93, "href", "#");
            __builder.AddAttribute(94, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(95, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(96, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(97, "div");
            __builder.AddAttribute(98, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(99, "img");
            __builder.AddAttribute(100, "src", KTTheme.GetAssetPath("media/stock/600x400/img-8.jpg"));
            __builder.AddAttribute(101, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-8.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">

            __builder.AddMarkupContent(102, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Fourth row. Its name and description text are repeated verbatim in the seventh row,
            // while its price, quantity and image differ.
            __builder.OpenElement(103, "div");
            __builder.AddAttribute(104, "class", "d-flex flex-stack");

            __builder.OpenElement(105, "div");
            __builder.AddAttribute(106, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(107, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">$D Printer</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Manfactoring unique objekts</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(108, "div");
            __builder.AddAttribute(109, "class", "d-flex align-items-center");
            // "$ 1450" for "7", written as one literal span like every other price.
            __builder.AddMarkupContent(110, "<span class=\"fw-bold text-gray-800 fs-5\">$ 1450</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(111, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(112, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">7</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(113, "a");
            __builder.AddAttribute(114, "href", "#");
            __builder.AddAttribute(115, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(116, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(117, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(118, "a");
            __builder.AddAttribute(119, "href", "#");
            __builder.AddAttribute(120, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(121, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(122, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(123, "div");
            __builder.AddAttribute(124, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(125, "img");
            // Image file for the fourth row; the path is resolved through the theme service the
            // same way as for every other row.
            __builder.AddAttribute(126, "src", KTTheme.GetAssetPath("media/stock/600x400/img-26.jpg"));
            __builder.AddAttribute(127, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-26.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">

            __builder.AddMarkupContent(128, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Fifth row, following the same nesting: row, text column, price line with two
            // buttons, then thumbnail.
            __builder.OpenElement(129, "div");
            __builder.AddAttribute(130, "class", "d-flex flex-stack");

            __builder.OpenElement(131, "div");
            __builder.AddAttribute(132, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(133, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">MotionWire</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Perfect animation tool</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(134, "div");
            __builder.AddAttribute(135, "class", "d-flex align-items-center");
            __builder.AddMarkupContent(136, "<span class=\"fw-bold text-gray-800 fs-5\">$ 650</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(137, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            // The quantity "7" here is fixed text, the same value as the fourth row's, with no
            // link between them.
            __builder.AddMarkupContent(138, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">7</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(139, "a");
            __builder.AddAttribute(140, "href", "#");
            __builder.AddAttribute(141, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(142, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(143, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(144, "a");
            __builder.AddAttribute(145, "href", "#");
            __builder.AddAttribute(146, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(147, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(148, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(149, "div");
            __builder.AddAttribute(150, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(151, "img");
            __builder.AddAttribute(152, "src", KTTheme.GetAssetPath("media/stock/600x400/img-21.jpg"));
            __builder.AddAttribute(153, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-21.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">

            __builder.AddMarkupContent(154, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Sixth row; its description text is literal like the rest and is not escaped beyond
            // what the markup frame contains.
            __builder.OpenElement(155, "div");
            __builder.AddAttribute(156, "class", "d-flex flex-stack");

            __builder.OpenElement(157, "div");
            __builder.AddAttribute(158, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(159, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">Samsung</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Profile info,Timeline etc</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(160, "div");
            __builder.AddAttribute(161, "class", "d-flex align-items-center");
            __builder.AddMarkupContent(162, "<span class=\"fw-bold text-gray-800 fs-5\">$ 720</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(163, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            // "$ 720" for "6".
            __builder.AddMarkupContent(164, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">6</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(165, "a");
            __builder.AddAttribute(166, "href", "#");
            __builder.AddAttribute(167, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(168, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(169, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(170, "a");
            __builder.AddAttribute(171, "href", "#");
            __builder.AddAttribute(172, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(173, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(174, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(175, "div");
            __builder.AddAttribute(176, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(177, "img");
            __builder.AddAttribute(178, "src", KTTheme.GetAssetPath("media/stock/600x400/img-34.jpg"));
            __builder.AddAttribute(179, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-34.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">

            __builder.AddMarkupContent(180, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator separator-dashed my-6\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Seventh and last row. After it closes, the body closes directly with no trailing
            // divider.
            __builder.OpenElement(181, "div");
            __builder.AddAttribute(182, "class", "d-flex flex-stack");

            __builder.OpenElement(183, "div");
            __builder.AddAttribute(184, "class", "d-flex flex-column me-3");
            __builder.AddMarkupContent(185, "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">$D Printer</a>\r\n\t\t\t\t\t\t<span class=\"text-gray-500 fw-semibold d-block\">Manfactoring unique objekts</span></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

            __builder.OpenElement(186, "div");
            __builder.AddAttribute(187, "class", "d-flex align-items-center");
            // "$ 430" for "8", the last price in the list.
            __builder.AddMarkupContent(188, "<span class=\"fw-bold text-gray-800 fs-5\">$ 430</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(189, "<span class=\"text-muted mx-2\">for</span>\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(190, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">8</span>\r\n\t\t\t\t\t\t");

            __builder.OpenElement(191, "a");
            __builder.AddAttribute(192, "href", "#");
            __builder.AddAttribute(193, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            __builder.AddContent(194, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2">
            __builder.AddMarkupContent(195, "\r\n\t\t\t\t\t\t");

            __builder.OpenElement(196, "a");
            __builder.AddAttribute(197, "href", "#");
            __builder.AddAttribute(198, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            __builder.AddContent(199, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            __builder.CloseElement(); // <a href="#" class="btn btn-sm btn-light-success btn-icon w-25px h-25px">

            __builder.CloseElement(); // <div class="d-flex align-items-center">
            __builder.CloseElement(); // <div class="d-flex flex-column me-3">

            __builder.AddMarkupContent(200, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");

            __builder.OpenElement(201, "div");
            __builder.AddAttribute(202, "class", "symbol symbol-70px symbol-2by3 flex-shrink-0");
            __builder.OpenElement(203, "img");
            // Last thumbnail; its close, followed by the row's and the body's closes, brings the
            // builder back to the card level.
            __builder.AddAttribute(204, "src", KTTheme.GetAssetPath("media/stock/600x400/img-27.jpg"));
            __builder.AddAttribute(205, "alt");
            __builder.CloseElement(); // <img src="{KTTheme.GetAssetPath("media/stock/600x400/img-27.jpg")}" alt >
            __builder.CloseElement(); // <div class="symbol symbol-70px symbol-2by3 flex-shrink-0">

            __builder.CloseElement(); // <div class="d-flex flex-stack">
            // Closing the body here matters: the footer frame that follows must be a sibling of
            // the body inside the card, not one of its children.
            __builder.CloseElement(); // <div class="card-body hover-scroll-overlay-y h-400px pt-5">

            __builder.AddMarkupContent(206, "\r\n\t\t\r\n\t\t\r\n\t\t");
            // The footer is one markup frame holding the Total and Sub total amounts and the order
            // link. All three are fixed text, not computed from the rows, so changing any row's
            // price or quantity leaves them unchanged. The order link has href "#" and no handler.
            __builder.AddMarkupContent(207, "<div class=\"card-footer\"><div class=\"d-flex flex-stack\"><span class=\"fw-bold text-gray-600\">Total</span>\r\n\t\t\t\t<span class=\"text-gray-800 fw-bolder fs-5\">$ 1840.00</span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-stack\"><span class=\"fw-bold text-gray-600\">Sub total</span>\r\n\t\t\t\t<span class=\"text-primary fw-bolder fs-5\">$ 246.35</span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex justify-content-end mt-9\"><a href=\"#\" class=\"btn btn-primary d-flex justify-content-end\">Pleace Order</a></div></div>");
            // Closes the card. The last close ends the root drawer div, so the tree returns to the
            // depth where rendering began.
            __builder.CloseElement(); // <div class="card card-flush w-100 rounded-0">

            __builder.CloseElement(); // <div id="kt_shopping_cart">
        }
    }
}
