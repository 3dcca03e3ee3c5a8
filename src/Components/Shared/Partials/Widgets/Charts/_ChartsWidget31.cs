/*
 * Renders a card headed Warephase stats with a PDF Report link and an empty chart container, then
 * calls KTChartsWidget31.init through IJSRuntime after the first render.
 */
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Charts
{
    // https://learn.microsoft.com/en-us/aspnet/core/blazor/javascript-interoperability/call-javascript-from-dotnet?view=aspnetcore-7.0
    // https://learn.microsoft.com/en-us/aspnet/core/blazor/javascript-interoperability/call-dotnet-from-javascript?view=aspnetcore-7.0
        public class _ChartsWidget31 : ComponentBase
        {
            /// <summary>
            /// Injected for the script call in OnAfterRenderAsync.
            /// </summary>
            [Inject]
            private IJSRuntime JS { get; set; } = default!;
            [Inject]
            private IKTTheme KTTheme { get; set; } = default!;
            protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
            {
                // The whole card is constant, so it is added as a single markup frame with
                // sequence number 0, and its chart div with id kt_charts_widget_31_chart starts
                // empty.
                __builder.AddMarkupContent(0, "<div class=\"card card-flush h-xl-100\"><div class=\"card-header pt-7 mb-7\"><h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-800\">Warephase stats</span>\r\n\t\t\t<span class=\"text-gray-500 mt-1 fw-semibold fs-6\">8k social visitors</span></h3>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"card-toolbar\"><a href=\"?page=apps/ecommerce/catalog/add-product\" class=\"btn btn-sm btn-light\">PDF Report</a></div></div>\r\n\t\r\n\t\r\n\t<div class=\"card-body d-flex align-items-end pt-0\"><div id=\"kt_charts_widget_31_chart\" class=\"w-100 h-300px\"></div></div></div>");
            }


            protected override async Task OnAfterRenderAsync(bool firstRender)
            {
                // Checking firstRender means the script call runs once, after the markup is in the
                // page, and not on each later render.
                if (firstRender)
                {
                    await JS.InvokeVoidAsync("KTChartsWidget31.init");
                }
            }

        }
}
