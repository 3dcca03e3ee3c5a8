/*
 * Renders a hidden search-preferences form as one static markup block. The form string is
 * assembled once, when the type initializes, from a heading, five labelled switches built by
 * Switch, and Cancel and Save buttons. Every render then emits that same string with no per-render
 * work.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _Preferences : ComponentBase
{
    private const string Gap = "\r\n\t\r\n\t\r\n\t";

    /// <summary>
    /// Gap is a const and Switch is a static method, so both are usable while this static field is
    /// being initialized.
    /// </summary>
    private static readonly string FormMarkup =
        "<form data-kt-search-element=\"preferences\" class=\"pt-1 d-none\"><h3 class=\"fw-semibold text-gray-900 mb-7\">Search Preferences</h3>" + Gap
        + Switch("pb-4", "Projects", true) + Gap
        + Switch("py-4", "Targets", true) + Gap
        + Switch("py-4", "Affiliate Programs", false) + Gap
        + Switch("py-4", "Referrals", true) + Gap
        + Switch("py-4", "Users", false) + Gap
        + "<div class=\"d-flex justify-content-end pt-7\"><button type=\"reset\" class=\"btn btn-sm btn-light fw-bold btn-active-light-primary me-2\" data-kt-search-element=\"preferences-dismiss\">Cancel</button>\r\n\t\t<button type=\"submit\" class=\"btn btn-sm fw-bold btn-primary\">Save Changes</button></div></form>";

    [Inject]
    IJSRuntime JS { get; set; } = default!;
    [Inject]
    Settings.IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, FormMarkup);
    }

    /// <summary>
    /// Builds one switch row. For example, Switch("py-4", "Users", false) yields a div with class
    /// "py-4 border-bottom" and a checkbox with no checked attribute, while passing true adds
    /// checked="checked".
    /// </summary>
    private static string Switch(string padding, string label, bool isChecked)
    {
        return "<div class=\"" + padding + " border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">"
            + label
            + "</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\""
            + (isChecked ? " checked=\"checked\"" : "")
            + "></label></div>";
    }
}
