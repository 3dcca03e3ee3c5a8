/*
 * Renders the budget step of a multi-step create-project modal as static markup. It shows a
 * heading, a numeric dialer with decrease and increase buttons, a two-option usage choice, an
 * allow-changes switch and previous/next buttons. The dialer limits, step, prefix and decimals
 * exist only as data-kt-* attributes, and this component attaches no event handlers. Any
 * interaction is therefore left to whatever reads those attributes in the browser. The only C#
 * dependency it calls is the theme service, which supplies the icon markup for the two dialer
 * buttons.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps
{
    public class _Budget : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Provided by dependency injection before rendering; default! only silences the nullable
        /// warning, so the render method calls it without a null check.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        /// <summary>
        /// Each call's first argument is a sequence number that Blazor uses to match frames between
        /// renders. They must stay the same for the same call on every render, and they need not
        /// appear in ascending order along the method.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Outer panel marked as stepper content; it is closed by the last CloseElement, after
            // the nested w-100 wrapper is closed.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-stepper-element", "content");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "w-100");
            __builder.AddMarkupContent(4, "<div class=\"pb-10 pb-lg-12\"><h1 class=\"fw-bold text-gray-900\">Budget</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check \r\n\t\t\t<a href=\"#\" class=\"link-primary\">Project Guidelines</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "fv-row mb-8");
            __builder.OpenElement(7, "label");
            // The label's attribute, markup and child component use 32–35, numbers placed after
            // the rest of the method. Every number is still fixed to one call, so diffing between
            // renders stays consistent.
            __builder.AddAttribute(32, "class", "d-flex align-items-center fs-6 fw-semibold mb-2");
            __builder.AddMarkupContent(33, "<span class=\"required\">Setup Budget</span>\r\n\t\t\t\t");
            // Child popover hint inside the label; it takes no parameters and is closed right
            // away.
            __builder.OpenComponent<General._BankPopoverHint>(34);
            __builder.CloseComponent();
            // Closes the label; the dialer wrapper that follows is a sibling inside the same
            // fv-row div.
            __builder.CloseElement();
            __builder.AddMarkupContent(35, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            __builder.OpenElement(8, "div");
            __builder.AddAttribute(9, "class", "position-relative w-lg-250px");
            __builder.AddAttribute(10, "id", "kt_modal_create_project_budget_setup");
            // The dialer is configured only through these attributes: minimum 50, maximum 50000,
            // step 100, "$" prefix and two decimals. Nothing in C# enforces the range.
            __builder.AddAttribute(11, "data-kt-dialer", "true");
            __builder.AddAttribute(12, "data-kt-dialer-min", "50");
            __builder.AddAttribute(13, "data-kt-dialer-max", "50000");
            __builder.AddAttribute(14, "data-kt-dialer-step", "100");
            __builder.AddAttribute(15, "data-kt-dialer-prefix", "$");
            __builder.AddAttribute(16, "data-kt-dialer-decimals", "2");
            __builder.OpenElement(17, "button");
            __builder.AddAttribute(18, "type", "button");
            __builder.AddAttribute(19, "class", "btn btn-icon btn-active-color-gray-700 position-absolute translate-middle-y top-50 start-0");
            __builder.AddAttribute(20, "data-kt-dialer-control", "decrease");
            // The cast to MarkupString makes Blazor insert the returned icon string as raw HTML
            // instead of escaping it as text.
            __builder.AddContent(21, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("minus-circle", "fs-1", ""));
            __builder.CloseElement();
            // The input is readonly, so its value can change only through the dialer controls. Its
            // starting text "$50" matches the configured minimum of 50 with the "$" prefix.
            __builder.AddMarkupContent(22, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<input type=\"text\" class=\"form-control form-control-solid border-0 ps-12\" data-kt-dialer-control=\"input\" placeholder=\"Amount\" name=\"budget_setup\" readonly=\"readonly\" value=\"$50\">\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            __builder.OpenElement(23, "button");
            __builder.AddAttribute(24, "type", "button");
            __builder.AddAttribute(25, "class", "btn btn-icon btn-active-color-gray-700 position-absolute translate-middle-y top-50 end-0");
            __builder.AddAttribute(26, "data-kt-dialer-control", "increase");
            __builder.AddContent(27, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("plus-circle", "fs-1", ""));
            __builder.CloseElement();
            // First close ends the dialer wrapper and the second ends the Setup Budget fv-row.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(28, "\r\n\t\t\r\n\t\t\r\n\t\t");
            // Both radios share name budget_usage, so only one can be chosen, and value 1 starts
            // checked. Its label also carries the active class so the two start in agreement. The
            // data-kt-buttons-target selector points the group at the two labels marked
            // data-kt-button='true'.
            __builder.AddMarkupContent(29, "<div class=\"fv-row mb-8\"><label class=\"fs-6 fw-semibold mb-2\">Budget Usage</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"row g-9\" data-kt-buttons=\"true\" data-kt-buttons-target=\"[data-kt-button='true']\"><div class=\"col-md-6 col-lg-12 col-xxl-6\"><label class=\"btn btn-outline btn-outline-dashed btn-active-light-primary active d-flex text-start p-6\" data-kt-button=\"true\"><span class=\"form-check form-check-custom form-check-solid form-check-sm align-items-start mt-1\"><input class=\"form-check-input\" type=\"radio\" name=\"budget_usage\" value=\"1\" checked=\"checked\"></span>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"ms-5\"><span class=\"fs-4 fw-bold text-gray-800 mb-2 d-block\">Precise Usage</span>\r\n\t\t\t\t\t\t\t<span class=\"fw-semibold fs-7 text-gray-600\">Withdraw money to your bank account per transaction under $50,000 budget</span></span></label></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"col-md-6 col-lg-12 col-xxl-6\"><label class=\"btn btn-outline btn-outline-dashed btn-active-light-primary d-flex text-start p-6\" data-kt-button=\"true\"><span class=\"form-check form-check-custom form-check-solid form-check-sm align-items-start mt-1\"><input class=\"form-check-input\" type=\"radio\" name=\"budget_usage\" value=\"2\"></span>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"ms-5\"><span class=\"fs-4 fw-bold text-gray-800 mb-2 d-block\">Extreme Usage</span>\r\n\t\t\t\t\t\t\t<span class=\"fw-semibold fs-7 text-gray-600\">Withdraw money to your bank account per transaction under $50,000 budget</span></span></label></div></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.AddMarkupContent(30, "<div class=\"fv-row mb-15\"><div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"fs-6 fw-semibold\">Allow Changes in Budget</label>\r\n\t\t\t\t\t<div class=\"fs-7 fw-semibold text-muted\">If you need more info, please check budget planning</div></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value=\"1\" name=\"budget_allow\" checked=\"checked\">\r\n\t\t\t\t\t<span class=\"form-check-label fw-semibold text-muted\">Allowed</span></label></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // The navigation buttons have no Blazor handlers, only data-kt-element names. The next
            // button holds both a label span and a hidden-by-class progress span with a spinner.
            __builder.AddMarkupContent(31, "<div class=\"d-flex flex-stack\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"budget-previous\">Project Settings</button>\r\n\t\t\t<button type=\"button\" class=\"btn btn-lg btn-primary\" data-kt-element=\"budget-next\"><span class=\"indicator-label\">Build Team</span>\r\n\t\t\t\t<span class=\"indicator-progress\">Please wait... \r\n\t\t\t\t<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span></button></div>");
            // Closes the w-100 wrapper, then the outer stepper content div.
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
