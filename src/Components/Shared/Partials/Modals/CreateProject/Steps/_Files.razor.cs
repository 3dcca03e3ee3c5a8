/*
 * Renders one fixed step of a create-project stepper: a heading, a file drop area, a scrollable
 * list of five sample file rows, a budget-changes switch and previous/complete buttons. Every
 * value is literal except the icon markup and image paths, which come from the injected KTTheme
 * service during render. The component keeps no state, binds no inputs and registers no event
 * handlers, so each render produces the same tree. The data-* attributes and the element id are
 * the only handles client-side code has on this markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps
{
    /// <summary>
    /// Derives straight from ComponentBase and overrides only BuildRenderTree, so it declares no
    /// parameters and uses the base lifecycle unchanged.
    /// </summary>
    public class _Files : ComponentBase
    {
        
        /// <summary>
        /// Builds the tree as a flat run of open, attribute, content and close calls. Every
        /// OpenElement must be matched by a CloseElement in reverse order, and attributes must
        /// follow their element before any child content. The first argument is a sequence number.
        /// Each is a literal, unique in this method and rising in source order, and the diff
        /// matches frames across renders by these numbers. When editing, keep them as constants; do
        /// not compute, reuse or reorder them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Outermost wrapper, closed by the final CloseElement. Its data-kt-stepper-element
            // value lets client-side code find this panel among the stepper's steps.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-stepper-element", "content");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "w-100");
            // AddMarkupContent inserts the string as raw, unencoded HTML, and the diff treats it
            // as one opaque block. To give the heading or link an attribute or handler from C#,
            // this string would have to be split into OpenElement calls. The \r\n\t runs are
            // carried into the output as whitespace text.
            __builder.AddMarkupContent(4, "<div class=\"pb-10 pb-lg-12\"><h1 class=\"fw-bold text-gray-900\">Upload Files</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check \r\n\t\t\t<a href=\"#\" class=\"link-primary\">Project Guidelines</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "fv-row mb-8");
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "dropzone");
            // Element ids must stay unique on the page. The settings step uses the same drop-area
            // markup under a different id, so both can be present at once.
            __builder.AddAttribute(9, "id", "kt_modal_create_project_files_upload");
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "dz-message needsclick");
            // Casting to MarkupString makes GetIcon's string render as HTML. A plain string would
            // be encoded, so the icon's tags would show as text. Whatever GetIcon returns is
            // emitted unescaped.
            __builder.AddContent(12, ((MarkupString)(KTTheme.GetIcon("file-up", "fs-3hx text-primary"))));
            __builder.AddMarkupContent(13, " \r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // The ten-file limit is display text only; nothing in this component counts or rejects
            // files.
            __builder.AddMarkupContent(14, "<div class=\"ms-4\"><h3 class=\"dfs-3 fw-bold text-gray-900 mb-1\">Drop files here or click to upload.</h3>\r\n\t\t\t\t\t<span class=\"fw-semibold fs-4 text-muted\">Upload up to 10 files</span></div>");
            // These three closes end dz-message, dropzone and fv-row in reverse of their opening
            // order.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "class", "mb-8");
            __builder.AddMarkupContent(18, "<label class=\"fs-6 fw-semibold mb-2\">Uploaded File</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            __builder.OpenElement(19, "div");
            // The max-height and scroll-y classes cap the list's height and let the rows scroll
            // inside it.
            __builder.AddAttribute(20, "class", "mh-300px scroll-y me-n7 pe-7");
            // First of five rows with the same structure: an icon, a literal name and size, and an
            // action select. The rows differ only in icon path, text, and the last row's missing
            // border classes. Each row uses 33 sequence numbers: the rows open at 21, 54, 87, 120
            // and 153, and 21 + 33 = 54.
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "d-flex flex-stack py-4 border border-top-0 border-left-0 border-right-0 border-dashed");
            __builder.OpenElement(23, "div");
            __builder.AddAttribute(24, "class", "d-flex align-items-center");
            __builder.OpenElement(25, "div");
            __builder.AddAttribute(26, "class", "symbol symbol-35px");
            __builder.OpenElement(27, "img");
            // GetAssetPath's result is set as an ordinary attribute, so the renderer encodes it,
            // unlike the MarkupString icons.
            __builder.AddAttribute(28, "src", KTTheme.GetAssetPath("media/svg/files/pdf.svg"));
            __builder.AddAttribute(29, "alt", "icon");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(30, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            // The file name and the size text are literals and are not derived from any uploaded
            // file.
            __builder.AddMarkupContent(31, "<div class=\"ms-6\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Avionica Technical Requirements</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">230kb</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(32, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(33, "div");
            __builder.AddAttribute(34, "class", "min-w-100px");
            // The select has no value binding or change handler, so the chosen action is never
            // read by this component. The data-placeholder text is shown only through whatever
            // script reads the data-control attribute.
            __builder.OpenElement(35, "select");
            __builder.AddAttribute(36, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(37, "data-control", "select2");
            __builder.AddAttribute(38, "data-hide-search", "true");
            __builder.AddAttribute(39, "data-placeholder", "Edit");
            // The empty first option gives the select a blank initial choice, which a placeholder
            // needs.
            __builder.OpenElement(40, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(41, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(42, "option");
            // Option values are the strings "1", "2" and "3". Any code reading them gets text, not
            // numbers.
            __builder.AddAttribute(43, "value", "1");
            __builder.AddContent(44, "Remove");
            __builder.CloseElement();
            __builder.AddMarkupContent(45, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(46, "option");
            __builder.AddAttribute(47, "value", "2");
            __builder.AddContent(48, "Modify");
            __builder.CloseElement();
            __builder.AddMarkupContent(49, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(50, "option");
            __builder.AddAttribute(51, "value", "3");
            __builder.AddContent(52, "Select");
            __builder.CloseElement();
            // Closes the select, its min-w-100px wrapper and then the row. The row's icon-and-text
            // group was already closed after its markup block.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(53, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Second row, built the same way as the first from sequence number 54 on.
            __builder.OpenElement(54, "div");
            __builder.AddAttribute(55, "class", "d-flex flex-stack py-4 border border-top-0 border-left-0 border-right-0 border-dashed");
            __builder.OpenElement(56, "div");
            __builder.AddAttribute(57, "class", "d-flex align-items-center");
            __builder.OpenElement(58, "div");
            __builder.AddAttribute(59, "class", "symbol symbol-35px");
            __builder.OpenElement(60, "img");
            // Only the icon path and the literal text change from the row above.
            __builder.AddAttribute(61, "src", KTTheme.GetAssetPath("media/svg/files/doc.svg"));
            __builder.AddAttribute(62, "alt", "icon");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(63, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(64, "<div class=\"ms-6\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">9 Degree CURD draftplan</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">3.6mb</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(65, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(66, "div");
            __builder.AddAttribute(67, "class", "min-w-100px");
            __builder.OpenElement(68, "select");
            __builder.AddAttribute(69, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(70, "data-control", "select2");
            __builder.AddAttribute(71, "data-hide-search", "true");
            __builder.AddAttribute(72, "data-placeholder", "Edit");
            __builder.OpenElement(73, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(74, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(75, "option");
            __builder.AddAttribute(76, "value", "1");
            __builder.AddContent(77, "Remove");
            __builder.CloseElement();
            __builder.AddMarkupContent(78, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(79, "option");
            __builder.AddAttribute(80, "value", "2");
            __builder.AddContent(81, "Modify");
            __builder.CloseElement();
            __builder.AddMarkupContent(82, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(83, "option");
            __builder.AddAttribute(84, "value", "3");
            __builder.AddContent(85, "Select");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(86, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Third row, starting at sequence number 87.
            __builder.OpenElement(87, "div");
            __builder.AddAttribute(88, "class", "d-flex flex-stack py-4 border border-top-0 border-left-0 border-right-0 border-dashed");
            __builder.OpenElement(89, "div");
            __builder.AddAttribute(90, "class", "d-flex align-items-center");
            __builder.OpenElement(91, "div");
            __builder.AddAttribute(92, "class", "symbol symbol-35px");
            __builder.OpenElement(93, "img");
            __builder.AddAttribute(94, "src", KTTheme.GetAssetPath("media/svg/files/css.svg"));
            __builder.AddAttribute(95, "alt", "icon");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(96, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(97, "<div class=\"ms-6\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">User CRUD Styles</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">85kb</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(98, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(99, "div");
            __builder.AddAttribute(100, "class", "min-w-100px");
            __builder.OpenElement(101, "select");
            __builder.AddAttribute(102, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(103, "data-control", "select2");
            __builder.AddAttribute(104, "data-hide-search", "true");
            __builder.AddAttribute(105, "data-placeholder", "Edit");
            __builder.OpenElement(106, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(107, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(108, "option");
            __builder.AddAttribute(109, "value", "1");
            __builder.AddContent(110, "Remove");
            __builder.CloseElement();
            __builder.AddMarkupContent(111, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(112, "option");
            __builder.AddAttribute(113, "value", "2");
            __builder.AddContent(114, "Modify");
            __builder.CloseElement();
            __builder.AddMarkupContent(115, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(116, "option");
            __builder.AddAttribute(117, "value", "3");
            __builder.AddContent(118, "Select");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(119, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Fourth row, starting at sequence number 120.
            __builder.OpenElement(120, "div");
            __builder.AddAttribute(121, "class", "d-flex flex-stack py-4 border border-top-0 border-left-0 border-right-0 border-dashed");
            __builder.OpenElement(122, "div");
            __builder.AddAttribute(123, "class", "d-flex align-items-center");
            __builder.OpenElement(124, "div");
            __builder.AddAttribute(125, "class", "symbol symbol-35px");
            __builder.OpenElement(126, "img");
            __builder.AddAttribute(127, "src", KTTheme.GetAssetPath("media/svg/files/ai.svg"));
            __builder.AddAttribute(128, "alt", "icon");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(129, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(130, "<div class=\"ms-6\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Design Initial Logo</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">40kb</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(131, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(132, "div");
            __builder.AddAttribute(133, "class", "min-w-100px");
            __builder.OpenElement(134, "select");
            __builder.AddAttribute(135, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(136, "data-control", "select2");
            __builder.AddAttribute(137, "data-hide-search", "true");
            __builder.AddAttribute(138, "data-placeholder", "Edit");
            __builder.OpenElement(139, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(140, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(141, "option");
            __builder.AddAttribute(142, "value", "1");
            __builder.AddContent(143, "Remove");
            __builder.CloseElement();
            __builder.AddMarkupContent(144, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(145, "option");
            __builder.AddAttribute(146, "value", "2");
            __builder.AddContent(147, "Modify");
            __builder.CloseElement();
            __builder.AddMarkupContent(148, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(149, "option");
            __builder.AddAttribute(150, "value", "3");
            __builder.AddContent(151, "Select");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(152, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            __builder.OpenElement(153, "div");
            // The last row drops the border classes, so no dashed divider appears below the final
            // item.
            __builder.AddAttribute(154, "class", "d-flex flex-stack py-4");
            __builder.OpenElement(155, "div");
            __builder.AddAttribute(156, "class", "d-flex align-items-center");
            __builder.OpenElement(157, "div");
            __builder.AddAttribute(158, "class", "symbol symbol-35px");
            __builder.OpenElement(159, "img");
            // Same icon lookup as the other rows, with a different relative path.
            __builder.AddAttribute(160, "src", KTTheme.GetAssetPath("media/svg/files/tif.svg"));
            __builder.AddAttribute(161, "alt", "icon");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(162, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(163, "<div class=\"ms-6\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Tower Hill Bilboard</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">27mb</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(164, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(165, "div");
            __builder.AddAttribute(166, "class", "min-w-100px");
            __builder.OpenElement(167, "select");
            __builder.AddAttribute(168, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(169, "data-control", "select2");
            __builder.AddAttribute(170, "data-hide-search", "true");
            __builder.AddAttribute(171, "data-placeholder", "Edit");
            __builder.OpenElement(172, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(173, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(174, "option");
            __builder.AddAttribute(175, "value", "1");
            __builder.AddContent(176, "Remove");
            __builder.CloseElement();
            __builder.AddMarkupContent(177, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(178, "option");
            __builder.AddAttribute(179, "value", "2");
            __builder.AddContent(180, "Modify");
            __builder.CloseElement();
            __builder.AddMarkupContent(181, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(182, "option");
            __builder.AddAttribute(183, "value", "3");
            __builder.AddContent(184, "Select");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // These two closes end the scroll container and then the mb-8 section that holds the
            // label and list.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(185, "\r\n\t\t\r\n\t\t\r\n\t\t");
            // The switch is raw markup with checked="checked" fixed in the string. Its state is
            // not bound to any C# value, and this component cannot see a toggle made in the
            // browser.
            __builder.AddMarkupContent(186, "<div class=\"fv-row mb-8\"><div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"fs-6 fw-semibold\">Allow Changes in Budget</label>\r\n\t\t\t\t\t<div class=\"fs-7 fw-semibold text-muted\">If you need more info, please check budget planning</div></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value=\"1\" name=\"target_allow\" checked=\"checked\">\r\n\t\t\t\t\t<span class=\"form-check-label fw-semibold text-muted\">Allowed</span></label></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // Both buttons are type="button", so they never submit an enclosing form. Their
            // data-kt-element values are the only link to step navigation. Nothing in this
            // component shows or hides the "Please wait..." indicator.
            __builder.AddMarkupContent(187, "<div class=\"d-flex flex-stack\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"files-previous\">Set First Target</button>\r\n\t\t\t<button type=\"button\" class=\"btn btn-lg btn-primary\" data-kt-element=\"files-next\"><span class=\"indicator-label\">Complete</span>\r\n\t\t\t\t<span class=\"indicator-progress\">Please wait... \r\n\t\t\t\t<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span></button></div>");
            // Closes the w-100 container and then the outer stepper panel, balancing the first two
            // OpenElement calls.
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// The framework sets [Inject] properties before the first render. If the service is not
        /// registered, creating the component throws.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }

        /// <summary>
        /// BuildRenderTree dereferences this service for every icon and image path, so it must be
        /// registered for rendering to succeed.
        /// </summary>
        [Inject]
        private IKTTheme KTTheme { get; set; }
    }
}
