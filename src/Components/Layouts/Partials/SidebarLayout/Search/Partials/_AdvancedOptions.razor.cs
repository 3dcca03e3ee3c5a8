/*
 * Partial code-behind that merges with this component's markup class and gives that markup two
 * injected services.
 */
using Microsoft.AspNetCore.Components;
using BuildingBlocks.Web.Blazor.NorroTor;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials
{
    public partial class _AdvancedOptions : ComponentBase
    {
        /// <summary>
        /// The null-forgiving default only quiets nullable warnings; the runtime assigns this after
        /// construction.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private IKTTheme KTTheme { get; set; } = default!;
    }
}
