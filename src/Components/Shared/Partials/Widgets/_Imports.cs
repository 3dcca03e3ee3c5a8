/*
 * Makes these namespaces global for the whole project, so every file and component can use their
 * types without its own using lines; the _Imports component declared alongside has an empty
 * BuildRenderTree and so renders no output.
 */
global using global::Microsoft.AspNetCore.Components;
global using global::System.Linq;
global using global::BuildingBlocks.Web.Blazor.NorroTor;
global using global::Microsoft.AspNetCore.Components.Web;
global using global::Microsoft.JSInterop;
global using global::BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets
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
