/*
 * Renders the full-page loading overlay: an app-page-loader container holding two logo images and
 * a spinner with a "Loading..." label. Both logos are always emitted. They differ only in source
 * file and in the theme-light-show or theme-dark-show class, so stylesheet rules on those classes
 * decide which one is visible.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials
{
    public class _PageLoader : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
        
        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "app-page-loader flex-column");

            builder.OpenElement(2, "img");
            builder.AddAttribute(3, "alt", "Logo");
            // Image sources go through the theme's asset path lookup instead of fixed URLs, so
            // both logos follow wherever the theme places its media.
            builder.AddAttribute(4, "src", KTTheme.GetAssetPath("media/logos/default.svg"));
            builder.AddAttribute(5, "class", "theme-light-show h-25px");
            builder.CloseElement();
            builder.AddMarkupContent(6, "\r\n\t");

            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "alt", "Logo");
            builder.AddAttribute(9, "src", KTTheme.GetAssetPath("media/logos/default-dark.svg"));
            builder.AddAttribute(10, "class", "theme-dark-show h-25px");
            builder.CloseElement();
            builder.AddMarkupContent(11, "\r\n\r\n\t");

            // The spinner block is static markup with role="status" and needs no per-render
            // values, so it is added as one literal string.
            builder.AddMarkupContent(12, "<div class=\"d-flex align-items-center mt-5\"><span class=\"spinner-border text-primary\" role=\"status\"></span>\r\n\t\t<span class=\"text-muted fs-6 fw-semibold ms-5\">Loading...</span></div>");
            builder.CloseElement();
        }
    }
}
