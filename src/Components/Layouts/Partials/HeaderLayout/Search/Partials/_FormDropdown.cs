/*
 * Renders the input form at the top of the header search dropdown. It holds a magnifier icon, the
 * text input, a spinner, a clear button and a small toolbar with two icon buttons, and a separator
 * follows after the form. Icons come from KTTheme.GetIcon as markup strings, while the rest is
 * fixed markup. The spinner and clear button start with d-none, and the elements carry
 * data-kt-search-element roles such as input, spinner, clear and toolbar that match the wrapper
 * set up in _Dropdown.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _FormDropdown : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "form");
        __builder.AddAttribute(1, "data-kt-search-element", "form");
        __builder.AddAttribute(2, "class", "w-100 position-relative mb-3");
        __builder.AddAttribute(3, "autocomplete", "off");
        
        // The icon markup is cast to MarkupString so it renders as HTML. Its position-absolute and
        // translate-middle-y classes place it over the start of the input, which is why the input
        // gets ps-10 padding.
        __builder.AddContent(4, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("magnifier", "fs-2 text-gray-500 position-absolute top-50 translate-middle-y ms-0", ""));
        
        __builder.AddMarkupContent(5, " \r\n\r\n\r\n<input type=\"text\" class=\"search-input form-control form-control-flush ps-10\" name=\"search\" value placeholder=\"Search...\" data-kt-search-element=\"input\">\r\n\r\n\r\n");
        __builder.AddMarkupContent(6, "<span class=\"search-spinner position-absolute top-50 end-0 translate-middle-y lh-0 d-none me-1\" data-kt-search-element=\"spinner\"><span class=\"spinner-border h-15px w-15px align-middle text-gray-500\"></span></span>\r\n\r\n\r\n");
        // The clear control is built with OpenElement rather than markup because its content is
        // the computed icon string. It starts hidden via d-none.
        __builder.OpenElement(7, "span");
        __builder.AddAttribute(8, "class", "search-reset btn btn-flush btn-active-color-primary position-absolute top-50 end-0 translate-middle-y lh-0 d-none");
        __builder.AddAttribute(9, "data-kt-search-element", "clear");
        __builder.AddContent(10, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("cross", "fs-2 fs-lg-1 me-0", ""));
        __builder.CloseElement();
        __builder.AddMarkupContent(11, "\r\n\r\n\r\n");
        __builder.OpenElement(12, "div");
        __builder.AddAttribute(13, "class", "position-absolute top-50 end-0 translate-middle-y");
        __builder.AddAttribute(14, "data-kt-search-element", "toolbar");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "data-kt-search-element", "preferences-show");
        __builder.AddAttribute(17, "class", "btn btn-icon w-20px btn-sm btn-active-color-primary me-1");
        __builder.AddAttribute(18, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(19, "title", "Show search preferences");
        __builder.AddContent(20, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("setting-2", "fs-2", ""));
        __builder.CloseElement();
        
        
        __builder.AddMarkupContent(21, "\r\n\t\r\n\t\r\n\t");
        
        // advanced-options-form-show uses the same role prefix as the form in _AdvancedOptions.
        // data-bs-toggle=tooltip together with title supplies the hover text.
        __builder.OpenElement(22, "div");
        __builder.AddAttribute(23, "data-kt-search-element", "advanced-options-form-show");
        __builder.AddAttribute(24, "class", "btn btn-icon w-20px btn-sm btn-active-color-primary");
        __builder.AddAttribute(25, "data-bs-toggle", "tooltip");
        __builder.AddAttribute(26, "title", "Show more search options");
        __builder.AddContent(27, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("down", "fs-2", ""));
        __builder.CloseElement();
        // These two closes end the toolbar div and then the form. The separator below is therefore
        // a sibling after the form, not inside it.
        __builder.CloseElement();
        __builder.CloseElement();
        
        __builder.AddMarkupContent(28, "\r\n\r\n\r\n<div class=\"separator border-gray-200 mb-6\"></div>");
    }
}
