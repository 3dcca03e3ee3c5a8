/*
 * Builds the header search widget: a magnifier toggle and a dropdown content panel. Inside the
 * panel, a wrapper div holds _FormDropdown, _Results, _Main and _Empty in that order.
 * _AdvancedOptions and _Preferences come after the wrapper, so those two sit beside it rather than
 * within it. The outer div carries the data-kt-search-* and data-kt-menu-* settings as plain
 * string attributes, and nothing in this C# reads them.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search;

public class _Dropdown : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "id", "kt_header_search");
        __builder.AddAttribute(2, "class", "header-search d-flex align-items-stretch");
        __builder.AddAttribute(3, "data-kt-search-keypress", "true");
        // All settings are fixed strings. Changing a number, such as the minimum length of 2,
        // means editing the string here.
        __builder.AddAttribute(4, "data-kt-search-min-length", "2");
        __builder.AddAttribute(5, "data-kt-search-enter", "enter");
        __builder.AddAttribute(6, "data-kt-search-layout", "menu");
        __builder.AddAttribute(7, "data-kt-menu-trigger", "auto");
        __builder.AddAttribute(8, "data-kt-menu-overflow", "false");
        __builder.AddAttribute(9, "data-kt-menu-permanent", "true");
        __builder.AddAttribute(10, "data-kt-menu-placement", "bottom-end");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "d-flex align-items-center");
        __builder.AddAttribute(13, "data-kt-search-element", "toggle");
        __builder.AddAttribute(14, "id", "kt_header_search_toggle");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px");
        // The GetIcon result is cast to MarkupString so it renders as HTML inside the toggle
        // button.
        __builder.AddContent(17, (Microsoft.AspNetCore.Components.MarkupString) KTTheme.GetIcon("magnifier", "fs-2", ""));
        __builder.CloseElement();
        __builder.CloseElement();
        
        __builder.AddMarkupContent(18, "\r\n\t\r\n\t\r\n\t");
        
        
        __builder.OpenElement(19, "div");
        __builder.AddAttribute(20, "data-kt-search-element", "content");
        __builder.AddAttribute(21, "class", "menu menu-sub menu-sub-dropdown p-7 w-325px w-md-375px");
        __builder.OpenElement(22, "div");
        __builder.AddAttribute(23, "data-kt-search-element", "wrapper");
        
        // Child components take sequence numbers from the same rising series as the elements, and
        // none of them receives parameters.
        __builder.OpenComponent<Partials._FormDropdown>(24);
        __builder.CloseComponent();
        __builder.AddMarkupContent(25, "\r\n\t\t\t");
        
        __builder.OpenComponent<Partials._Results>(26);
        __builder.CloseComponent();
        __builder.AddMarkupContent(27, "\r\n\t\t\t");
        
        __builder.OpenComponent<Partials._Main>(28);
        __builder.CloseComponent();
        __builder.AddMarkupContent(29, "\r\n\t\t\t");
        
        __builder.OpenComponent<Partials._Empty>(30);
        __builder.CloseComponent();
        // This close ends only the wrapper div. The content panel stays open for the two
        // components that follow.
        __builder.CloseElement();
        __builder.AddMarkupContent(31, "\r\n\t\t\r\n\t\t");
        
        __builder.OpenComponent<Partials._AdvancedOptions>(32);
        __builder.CloseComponent();
        __builder.AddMarkupContent(33, "\r\n\t\t");
        
        __builder.OpenComponent<Partials._Preferences>(34);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();

    }
}
