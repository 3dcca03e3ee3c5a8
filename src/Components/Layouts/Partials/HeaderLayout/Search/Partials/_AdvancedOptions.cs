/*
 * Renders a hidden advanced-search form with several parts: a text query, a four-way type choice,
 * assigned-to and collaborator fields, an attachment choice, a period select, a length-plus-unit
 * row, and Cancel and Search controls. The form starts with the d-none class, so it stays hidden
 * until something removes that class, and no C# here does. Its data-kt-search-element values, such
 * as advanced-options-form and advanced-options-form-cancel, share one naming scheme with the show
 * control in _FormDropdown and the container in _Dropdown, which places this component beside the
 * result panels. Nothing is bound to C# fields, so typed values live only in the browser's form
 * state.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _AdvancedOptions : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    /// <summary>
    /// Each builder call gets a constant sequence number that rises down the method, and the
    /// renderer diffs by these numbers. A new element must take fresh numbers rather than reuse or
    /// reorder existing ones.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Every OpenElement needs a matching CloseElement. This form stays open until the final
        // close, after the buttons.
        __builder.OpenElement(0, "form");
        __builder.AddAttribute(1, "data-kt-search-element", "advanced-options-form");
        __builder.AddAttribute(2, "class", "pt-1 d-none");
        // Fixed blocks go in as raw markup strings, one frame each. The renderer does not diff
        // inside such a string, so changing text in it means editing the whole literal.
        __builder.AddMarkupContent(3, "<h3 class=\"fw-semibold text-gray-900 mb-7\">Advanced Search</h3>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(4, "<div class=\"mb-5\"><input type=\"text\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Contains the word\" name=\"query\"></div>\r\n\t\r\n\t\r\n\t");
        // The four radios share name=type, so the browser allows only one to be picked. The has
        // radio is checked by default, and a reset returns to it.
        __builder.AddMarkupContent(5, "<div class=\"mb-5\"><div class=\"nav-group nav-group-fluid\"><label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"has\" checked=\"checked\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary\">All</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"users\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Users</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"orders\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Orders</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"projects\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Projects</span></label></div></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(6, "<div class=\"mb-5\"><input type=\"text\" name=\"assignedto\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Assigned to\" value></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(7, "<div class=\"mb-5\"><input type=\"text\" name=\"collaborators\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Collaborators\" value></div>\r\n\t\r\n\t\r\n\t");
        // The attachment choice follows the same pattern: name=attachment groups the two radios,
        // and has is the default.
        __builder.AddMarkupContent(8, "<div class=\"mb-5\"><div class=\"nav-group nav-group-fluid\"><label><input type=\"radio\" class=\"btn-check\" name=\"attachment\" value=\"has\" checked=\"checked\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary\">Has attachment</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"attachment\" value=\"any\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Any</span></label></div></div>\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(9, "div");
        __builder.AddAttribute(10, "class", "mb-5");
        // None of the options below is marked selected, so the browser shows the first one, next,
        // until the user picks another.
        __builder.OpenElement(11, "select");
        __builder.AddAttribute(12, "name", "timezone");
        __builder.AddAttribute(13, "aria-label", "Select a Timezone");
        __builder.AddAttribute(14, "data-control", "select2");
        __builder.AddAttribute(15, "data-placeholder", "date_period");
        __builder.AddAttribute(16, "class", "form-select form-select-sm form-select-solid");
        __builder.OpenElement(17, "option");
        __builder.AddAttribute(18, "value", "next");
        __builder.AddContent(19, "Within the next");
        __builder.CloseElement();
        __builder.AddMarkupContent(20, "\r\n\t\t\t");
        __builder.OpenElement(21, "option");
        __builder.AddAttribute(22, "value", "last");
        __builder.AddContent(23, "Within the last");
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\r\n\t\t\t");
        __builder.OpenElement(25, "option");
        __builder.AddAttribute(26, "value", "between");
        __builder.AddContent(27, "Between");
        __builder.CloseElement();
        __builder.AddMarkupContent(28, "\r\n\t\t\t");
        __builder.OpenElement(29, "option");
        __builder.AddAttribute(30, "value", "on");
        __builder.AddContent(31, "On");
        __builder.CloseElement();
        // Two closes end the select and then its mb-5 div. Dropping either would nest the
        // following row inside them.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(32, "\r\n\t\r\n\t\r\n\t");
        __builder.OpenElement(33, "div");
        __builder.AddAttribute(34, "class", "row mb-8");
        // date_number starts with an empty value and pairs with the date_typer unit select in one
        // row. With the period select above, the labels read as a span such as Within the last 3
        // Weeks.
        __builder.AddMarkupContent(35, "<div class=\"col-6\"><input type=\"number\" name=\"date_number\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Lenght\" value></div>\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(36, "div");
        __builder.AddAttribute(37, "class", "col-6");
        __builder.OpenElement(38, "select");
        __builder.AddAttribute(39, "name", "date_typer");
        __builder.AddAttribute(40, "aria-label", "Select a Timezone");
        __builder.AddAttribute(41, "data-control", "select2");
        __builder.AddAttribute(42, "data-placeholder", "Period");
        __builder.AddAttribute(43, "class", "form-select form-select-sm form-select-solid");
        __builder.OpenElement(44, "option");
        __builder.AddAttribute(45, "value", "days");
        __builder.AddContent(46, "Days");
        __builder.CloseElement();
        __builder.AddMarkupContent(47, "\r\n\t\t\t\t");
        __builder.OpenElement(48, "option");
        __builder.AddAttribute(49, "value", "weeks");
        __builder.AddContent(50, "Weeks");
        __builder.CloseElement();
        __builder.AddMarkupContent(51, "\r\n\t\t\t\t");
        __builder.OpenElement(52, "option");
        __builder.AddAttribute(53, "value", "months");
        __builder.AddContent(54, "Months");
        __builder.CloseElement();
        __builder.AddMarkupContent(55, "\r\n\t\t\t\t");
        __builder.OpenElement(56, "option");
        __builder.AddAttribute(57, "value", "years");
        __builder.AddContent(58, "Years");
        __builder.CloseElement();
        // Three closes end the date_typer select, its col-6 div and the row mb-8 div, in that
        // order.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(59, "\r\n\t\r\n\t\r\n\t");
        // Cancel is a reset button, so the browser restores every field to its initial state, for
        // example type back to has and the text inputs to empty. Search is a plain link to a fixed
        // query string, so following it carries none of the form's values.
        __builder.AddMarkupContent(60, "<div class=\"d-flex justify-content-end\"><button type=\"reset\" class=\"btn btn-sm btn-light fw-bold btn-active-light-primary me-2\" data-kt-search-element=\"advanced-options-form-cancel\">Cancel</button>\r\n\t\t<a href=\"?page=pages/search/horizontal\" class=\"btn btn-sm fw-bold btn-primary\" data-kt-search-element=\"advanced-options-form-search\">Search</a></div>");
        __builder.CloseElement();
    }
}
