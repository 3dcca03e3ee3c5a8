/*
 * Code-behind half of a Razor component, contributing two services that Blazor injects by
 * property.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials
{
    public partial class _Empty : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Private setters still work because Blazor's injector sets [Inject] properties through
        /// reflection.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
