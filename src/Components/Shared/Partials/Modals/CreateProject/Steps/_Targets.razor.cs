/*
 * Renders one step of a multi-step form as a Blazor component, built by hand with
 * RenderTreeBuilder instead of Razor markup. BuildRenderTree emits the step container, the static
 * fields and the action buttons. In between, it calls BuildAssignField and then BuildDueDateField
 * to fill a two-column row. Both helpers write into the parent's open row element, so each must
 * close exactly what it opens. Sequence numbers are split into ranges per helper (10–24 and 31–37)
 * so that, together with the parent's 0–7, 30 and 40–45, they keep rising in source order.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps;

public class _Targets : ComponentBase
{
    /// <summary>
    /// Whitespace written before each option so the generated markup is indented like the
    /// surrounding static strings; it does not change layout.
    /// </summary>
    private const string OptionIndent = "\r\n\t\t\t\t\t";

    /// <summary>
    /// Each tuple becomes one option of the assign drop-down; the Selected flag marks the entry
    /// that starts chosen, here the one with value "2".
    /// </summary>
    private static readonly (string Value, string Name, bool Selected)[] TeamMembers =
    {
        ("1", "Anna Berg", false),
        ("2", "Tom Reyes", true),
        ("3", "Liam Porter", false),
        ("4", "Mia Stone", false),
        ("5", "Noah Grant", false),
    };

    [Inject]
    IJSRuntime JS { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Opens two wrappers, the stepper content div and the full-width div, which stay open until
    /// the two CloseElement calls at the end; every other element is nested inside them.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "data-kt-stepper-element", "content");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "w-100");

        builder.AddMarkupContent(4, "<div class=\"pb-12\"><h1 class=\"fw-bold text-gray-900\">Set First Target</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check \r\n\t\t\t<a href=\"#\" class=\"link-primary\">Project Guidelines</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(5, "<div class=\"fv-row mb-8\"><label class=\"fs-6 fw-semibold mb-2\">Target Title</label>\r\n\t\t\t<input type=\"text\" class=\"form-control form-control-solid\" placeholder=\"Enter Target Title\" name=\"target_title\"></div>\r\n\t\t\r\n\t\t\r\n\t\t");

        // Opens the two-column row; the helpers append their columns into it and the CloseElement
        // after BuildDueDateField ends it, so moving that call would nest the later fields inside
        // the row.
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "row g-9 mb-8");
        BuildAssignField(builder);
        // Whitespace between the two columns; its sequence 30 falls between the assign helper's
        // 10–24 and the due date helper's 31–37, keeping the numbers increasing.
        builder.AddMarkupContent(30, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        BuildDueDateField(builder);
        builder.CloseElement();

        builder.AddMarkupContent(40, "\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(41, "<div class=\"fv-row mb-8\"><label class=\"fs-6 fw-semibold mb-2\">Target Details</label>\r\n\t\t\t<textarea class=\"form-control form-control-solid\" rows=\"2\" name=\"target_details\" placeholder=\"Type Target Details\">Experience share market at your fingertips with TICK PRO stock investment mobile trading app</textarea></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(42, "<div class=\"fv-row mb-8\"><label class=\"required fs-6 fw-semibold mb-2\">Tags</label>\r\n\t\t\t<input class=\"form-control form-control-solid\" value=\"Important, Urgent\" name=\"target_tags\"></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(43, "<div class=\"fv-row mb-8\"><div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"fs-6 fw-semibold\">Allow Changes in Budget</label>\r\n\t\t\t\t\t<div class=\"fs-7 fw-semibold text-muted\">If you need more info, please check budget planning</div></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value=\"1\" name=\"target_allow\" checked=\"checked\">\r\n\t\t\t\t\t<span class=\"form-check-label fw-semibold text-muted\">Allowed</span></label></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(44, "<div class=\"fv-row mb-15\"><div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"fs-6 fw-semibold\">Notifications</label>\r\n\t\t\t\t\t<div class=\"fs-7 fw-semibold text-muted\">Allow Notifications by Phone or Email</div></div>\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"d-flex\"><label class=\"form-check form-check-custom form-check-solid me-10\"><input class=\"form-check-input h-20px w-20px\" type=\"checkbox\" value=\"email\" name=\"target_notifications[]\">\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"form-check-label fw-semibold\">Email</span></label>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t<label class=\"form-check form-check-custom form-check-solid\"><input class=\"form-check-input h-20px w-20px\" type=\"checkbox\" value=\"phone\" checked=\"checked\" name=\"target_notifications[]\">\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<span class=\"form-check-label fw-semibold\">Phone</span></label></div></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        // Both buttons are type="button", so they do not submit a form; they are identified only
        // by their data-kt-element values, and this component binds no event handler to them.
        builder.AddMarkupContent(45, "<div class=\"d-flex flex-stack\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"targets-previous\">Build a Team</button>\r\n\t\t\t<button type=\"button\" class=\"btn btn-lg btn-primary\" data-kt-element=\"targets-next\"><span class=\"indicator-label\">Upload Files</span>\r\n\t\t\t\t<span class=\"indicator-progress\">Please wait... \r\n\t\t\t\t<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span></button></div>");

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Static because it reads only the static TeamMembers table and the builder passed in.
    /// </summary>
    private static void BuildAssignField(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "col-md-6 fv-row");
        builder.AddMarkupContent(12, "<label class=\"required fs-6 fw-semibold mb-2\">Assign</label>\r\n\t\t\t\t");

        builder.OpenElement(13, "select");
        builder.AddAttribute(14, "class", "form-select form-select-solid");
        builder.AddAttribute(15, "data-control", "select2");
        builder.AddAttribute(16, "data-hide-search", "true");
        builder.AddAttribute(17, "data-placeholder", "Select a Team Member");
        builder.AddAttribute(18, "name", "target_assign");

        // An empty first option that serves as the blank entry the data-placeholder text stands
        // for.
        builder.OpenElement(19, "option");
        builder.CloseElement();

        // Sequence numbers 20–24 repeat on every pass; Blazor's diffing accepts repeated sequence
        // numbers inside a loop.
        foreach (var member in TeamMembers)
        {
            builder.AddMarkupContent(20, OptionIndent);
            builder.OpenElement(21, "option");
            builder.AddAttribute(22, "value", member.Value);
            // The attribute is added only when the flag is true, so with the current table exactly
            // one of the five options renders with selected="selected".
            if (member.Selected)
            {
                builder.AddAttribute(23, "selected", "selected");
            }
            // AddContent encodes the name as text, unlike the raw strings passed to
            // AddMarkupContent elsewhere.
            builder.AddContent(24, member.Name);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// An instance method because it needs the injected KTTheme.
    /// </summary>
    private void BuildDueDateField(RenderTreeBuilder builder)
    {
        builder.OpenElement(31, "div");
        builder.AddAttribute(32, "class", "col-md-6 fv-row");
        builder.AddMarkupContent(33, "<label class=\"required fs-6 fw-semibold mb-2\">Due Date</label>\r\n\t\t\t\t");

        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "position-relative d-flex align-items-center");
        // Wrapping the string returned by GetIcon in MarkupString inserts it as raw HTML rather
        // than encoded text; the icon's absolute positioning overlaps the input, which the ps-12
        // padding on the input leaves room for.
        builder.AddContent(36, new MarkupString(KTTheme.GetIcon("calendar-8", "fs-2 position-absolute mx-4", "")));
        builder.AddMarkupContent(37, " \r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t<input class=\"form-control form-control-solid ps-12\" placeholder=\"Pick date range\" name=\"target_due_date\">");
        builder.CloseElement();

        builder.CloseElement();
    }
}
