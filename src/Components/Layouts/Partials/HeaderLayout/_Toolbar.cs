/*
 * Renders the toolbar row under the header: _PageTitle on the left, and two buttons on the right
 * that open Bootstrap modals. The modals are found by the ids kt_modal_create_app and
 * kt_modal_new_target. This component does not render those ids, so they must exist elsewhere on
 * the page for the buttons to open anything.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout;

public class _Toolbar : ComponentBase
{

    
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "id", "kt_app_toolbar");
        __builder.AddAttribute(2, "class", "app-toolbar py-3 py-lg-6");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "id", "kt_app_toolbar_container");
        __builder.AddAttribute(5, "class", "app-container container-xxl d-flex flex-stack");
    // _PageTitle sits between the container's open and close, so it renders inside the flex-stack
    // row as its first child.
    __builder.OpenComponent<_PageTitle>(6);
    __builder.CloseComponent();
    __builder.AddMarkupContent(7, "\r\n\t\t\r\n\t\t");
    __builder.AddMarkupContent(8, "<div class=\"d-flex align-items-center gap-2 gap-lg-3\"><a href=\"#\" class=\"btn btn-sm fw-bold bg-body btn-color-gray-700 btn-active-color-primary\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_create_app\">Rollover</a>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<a href=\"#\" class=\"btn btn-sm fw-bold btn-primary\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_new_target\">Add Target</a></div>");
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
