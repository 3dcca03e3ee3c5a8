/*
 * Renders the scroll-to-top container, carrying the id kt_scrolltop and a data-kt-scrolltop flag,
 * and fills it with the theme's arrow-up icon.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials
{
    public class _Scrolltop : ComponentBase
    {
        
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "kt_scrolltop");
            builder.AddAttribute(2, "class", "scrolltop");
            builder.AddAttribute(3, "data-kt-scrolltop", "true");
            // Wrapping the icon string in MarkupString makes Blazor insert it as raw HTML; passed
            // as a plain string, it would be escaped and shown as text.
            builder.AddContent(4, new MarkupString(KTTheme.GetIcon("arrow-up", "", "")));
            builder.CloseElement();
        }
        
    }
}
