/*
 * Backing class for a Razor component whose markup can use the JavaScript runtime and theme
 * service injected here.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials
{
    public partial class _Main : ComponentBase
    {
        /// <summary>
        /// Injected before any lifecycle method; JavaScript interop calls from it belong after the
        /// first render.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
