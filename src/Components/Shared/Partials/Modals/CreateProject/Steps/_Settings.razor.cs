/*
 * Renders the project-settings step of the same stepper: a logo drop area, a customer select, name
 * and description fields, a release-date input, notification checkboxes and previous/next buttons.
 * It is stateless markup. KTTheme supplies three icons, and no field is bound to C#, so entered
 * values exist only in the browser DOM under their name attributes, such as settings_customer and
 * settings_name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps
{
    public class _Settings : ComponentBase
    {
        /// <summary>
        /// The sequence numbers run from 0 to 57 as constants in source order. As in any
        /// BuildRenderTree, they must stay unique and unchanged for the diff to match frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-stepper-element", "content");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "w-100");
            __builder.AddMarkupContent(4, "<div class=\"pb-12\"><h1 class=\"fw-bold text-gray-900\">Project Settings</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check \r\n\t\t\t<a href=\"#\" class=\"link-primary\">Project Guidelines</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "fv-row mb-8");
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "dropzone");
            // A different id from the files step's drop area lets both appear on the page without
            // an id clash.
            __builder.AddAttribute(9, "id", "kt_modal_create_project_settings_logo");
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "dz-message needsclick");
            __builder.AddContent(12, ((MarkupString)(KTTheme.GetIcon("file-up", "fs-3hx text-primary"))));
            __builder.AddMarkupContent(13, " \r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            __builder.AddMarkupContent(14, "<div class=\"ms-4\"><h3 class=\"dfs-3 fw-bold text-gray-900 mb-1\">Drop files here or click to upload.</h3>\r\n\t\t\t\t\t<span class=\"fw-semibold fs-4 text-muted\">Upload up to 10 files</span></div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "class", "fv-row mb-8");
            // The "required" class only styles the label; this component performs no validation.
            __builder.AddMarkupContent(18, "<label class=\"required fs-6 fw-semibold mb-2\">Customer</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            __builder.OpenElement(19, "select");
            __builder.AddAttribute(20, "class", "form-select form-select-solid");
            __builder.AddAttribute(21, "data-control", "select2");
            __builder.AddAttribute(22, "data-hide-search", "true");
            __builder.AddAttribute(23, "data-placeholder", "Select...");
            // The name attribute is the only way outside code can identify this field's value.
            __builder.AddAttribute(24, "name", "settings_customer");
            // The empty option provides the blank initial choice that the Select... placeholder
            // needs.
            __builder.OpenElement(25, "option");
            __builder.CloseElement();
            __builder.AddMarkupContent(26, "\r\n\t\t\t\t");
            __builder.OpenElement(27, "option");
            __builder.AddAttribute(28, "value", "1");
            __builder.AddContent(29, "Norrotor");
            __builder.CloseElement();
            __builder.AddMarkupContent(30, "\r\n\t\t\t\t");
            __builder.OpenElement(31, "option");
            __builder.AddAttribute(32, "value", "2");
            __builder.AddContent(33, "CRM App");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(34, "\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(35, "div");
            __builder.AddAttribute(36, "class", "fv-row mb-8");
            __builder.OpenElement(37, "label");
            __builder.AddAttribute(38, "class", "d-flex align-items-center fs-6 fw-semibold form-label mb-2");
            __builder.AddMarkupContent(39, "<span class=\"required\">Project Name</span>\r\n\t\t\t\t");
            __builder.OpenElement(40, "span");
            __builder.AddAttribute(41, "class", "ms-1");
            __builder.AddAttribute(42, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(43, "title", "Specify project name");
            // The icon string is cast to MarkupString so it renders as HTML inside the tooltip
            // span rather than as encoded text.
            __builder.AddContent(44, ((MarkupString)(KTTheme.GetIcon("information-5", "text-gray-500 fs-6"))));
            __builder.CloseElement();
            __builder.CloseElement();
            // The prefilled value is literal markup. A user's edit is not copied into any C#
            // state.
            __builder.AddMarkupContent(45, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<input type=\"text\" class=\"form-control form-control-solid\" placeholder=\"Enter Project Name\" value=\"StockPro Mobile App\" name=\"settings_name\">");
            __builder.CloseElement();
            __builder.AddMarkupContent(46, "\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.AddMarkupContent(47, "<div class=\"fv-row mb-8\"><label class=\"required fs-6 fw-semibold mb-2\">Project Description</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<textarea class=\"form-control form-control-solid\" rows=\"3\" placeholder=\"Enter Project Description\" name=\"settings_description\">Experience share market at your fingertips with TICK PRO stock investment mobile trading app</textarea></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(48, "div");
            __builder.AddAttribute(49, "class", "fv-row mb-8");
            __builder.AddMarkupContent(50, "<label class=\"required fs-6 fw-semibold mb-2\">Release Date</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            __builder.OpenElement(51, "div");
            __builder.AddAttribute(52, "class", "position-relative d-flex align-items-center");
            // The icon is absolutely positioned over the input, and the input's ps-12 padding
            // leaves room so typed text does not sit under it.
            __builder.AddContent(53, ((MarkupString)(KTTheme.GetIcon("calendar-8", "fs-2 position-absolute mx-4"))));
            __builder.AddMarkupContent(54, " \r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<input class=\"form-control form-control-solid ps-12\" placeholder=\"Pick date range\" name=\"settings_release_date\">");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n\t\t\r\n\t\t\r\n\t\t");
            // Both checkboxes share the name settings_notifications[], so a form read yields every
            // checked value under one key. The phone box starts checked.
            __builder.AddMarkupContent(56, "<div class=\"fv-row mb-15\"><div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"required fs-6 fw-semibold\">Notifications</label>\r\n\t\t\t\t\t<div class=\"fs-7 fw-semibold text-muted\">Allow Notifications by Phone or Email</div></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"d-flex\"><label class=\"form-check form-check-custom form-check-solid me-10\"><input class=\"form-check-input h-20px w-20px\" type=\"checkbox\" value=\"email\" name=\"settings_notifications[]\">\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"form-check-label fw-semibold\">Email</span></label>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<label class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input h-20px w-20px\" type=\"checkbox\" value=\"phone\" checked=\"checked\" name=\"settings_notifications[]\">\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"form-check-label fw-semibold\">Phone</span></label></div></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // The button labels name the neighbouring steps. The data-kt-element values
            // settings-previous and settings-next are the only hooks for navigation.
            __builder.AddMarkupContent(57, "<div class=\"d-flex flex-stack\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"settings-previous\">Project Type</button>\r\n\t\t\t<button type=\"button\" class=\"btn btn-lg btn-primary\" data-kt-element=\"settings-next\"><span class=\"indicator-label\">Budget</span>\r\n\t\t\t\t<span class=\"indicator-progress\">Please wait... \r\n\t\t\t\t<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span></button></div>");
            // Closes the w-100 container and then the outer stepper panel.
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// The framework sets this [Inject] property before rendering. An unregistered service
        /// makes component creation throw.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }

        /// <summary>
        /// Rendering calls GetIcon on this service three times, so it must be available before the
        /// first render.
        /// </summary>
        [Inject]
        private IKTTheme KTTheme { get; set; }
    }
}
