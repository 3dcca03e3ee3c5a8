/*
 * Renders the final panel of the create-project modal with a success heading, a restart button, a
 * view link carrying a tooltip and an illustration. The image path comes from the theme service's
 * asset resolver, and the buttons have no Blazor handlers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps
{
    public class _Complete : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-stepper-element", "content");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "w-100");
            __builder.AddMarkupContent(4, "<div class=\"pb-12 text-center\"><h1 class=\"fw-bold text-gray-900\">Project Created!</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check how to create project</div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // The restart button is reachable only through data-kt-element="complete-start", and
            // the link has an href attribute with no value.
            __builder.AddMarkupContent(5, "<div class=\"d-flex flex-center pb-20\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"complete-start\">Create New Project</button>\r\n\t\t\t<a href class=\"btn btn-lg btn-primary\" data-bs-toggle=\"tooltip\" title=\"Coming Soon\">View Project</a></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "text-center px-4");
            __builder.OpenElement(8, "img");
            __builder.AddAttribute(9, "src", KTTheme.GetAssetPath("media/illustrations/sketchy-1/9.png"));
            // This overload adds a boolean attribute with value true, so alt is emitted with no
            // text.
            __builder.AddAttribute(10, "alt");
            __builder.AddAttribute(11, "class", "mw-100 mh-350px");
            __builder.CloseElement();
            __builder.CloseElement();
            // Closes the image wrapper, the w-100 div and the outer stepper content div in turn.
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
