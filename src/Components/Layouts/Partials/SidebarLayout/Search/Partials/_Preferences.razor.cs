/*
 * Code-behind partial that adds two injected services, available to the markup it merges with.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials
{
    public partial class _Preferences : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Resolved from the dependency injection container, so a missing registration fails when
        /// the component is created.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
