/*
 * Declares the project-wide global using directives: the same set as the widgets folder plus the
 * routing namespace, so every component can use these types directly. The accompanying _Imports
 * component has an empty render method and produces no output.
 */
global using global::Microsoft.AspNetCore.Components;
global using global::System.Linq;
global using global::BuildingBlocks.Web.Blazor.NorroTor;
global using global::Microsoft.AspNetCore.Components.Web;
global using global::Microsoft.JSInterop;
global using global::BuildingBlocks.Web.Blazor.NorroTor.Settings;
global using global::Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor
{
    public class _Imports : ComponentBase
    {
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }
    }
}
