/*
 * Partial class for a Razor component that gives its markup injected JavaScript interop and theme
 * services.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search
{
    public partial class _Dropdown : ComponentBase
    {
        /// <summary>
        /// Marked non-null with default!, since injection fills it before rendering.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
