/*
 * Groups the activity, chat messenger and shopping cart drawers into one component, so a layout
 * can place all three with a single tag. They render in that order as child components with no
 * parameters, separated by newline markup, under fixed sequence numbers 0 to 4.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials
{
    public class _Drawers : ComponentBase
    {
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Drawers._ActivityDrawer>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            builder.OpenComponent<Drawers._ChatMessenger>(2);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");
            builder.OpenComponent<Drawers._ShoppingCart>(4);
            builder.CloseComponent();
        }
    }
}
