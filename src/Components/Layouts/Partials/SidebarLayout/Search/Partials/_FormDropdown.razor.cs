/*
 * Partial class joined with its markup at compile time; it only declares injected dependencies for
 * that markup.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials
{
    public partial class _FormDropdown : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Set before OnInitialized runs, so lifecycle methods and rendering can read it, but
        /// constructors cannot.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
