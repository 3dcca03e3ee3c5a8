/*
 * Renders a card titled Human Resources with a toolbar button, a _Menu2 component and an empty
 * 300px chart container, and after the component's first render calls the JavaScript function
 * KTChartsWidget24.init through IJSRuntime. BuildRenderTree produces the markup and
 * OnAfterRenderAsync makes the script call, so the call runs only once the elements are in the
 * page.
 */
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Charts
{
    // https://learn.microsoft.com/en-us/aspnet/core/blazor/javascript-interoperability/call-javascript-from-dotnet?view=aspnetcore-7.0
    // https://learn.microsoft.com/en-us/aspnet/core/blazor/javascript-interoperability/call-dotnet-from-javascript?view=aspnetcore-7.0
        public class _ChartsWidget24 : ComponentBase
        {
            /// <summary>
            /// Supplied by dependency injection and used only after rendering, when JavaScript
            /// interop can be called.
            /// </summary>
            [Inject]
            private IJSRuntime JS { get; set; } = default!;
            /// <summary>
            /// Used during rendering to get the toolbar button's icon markup.
            /// </summary>
            [Inject]
            private IKTTheme KTTheme { get; set; } = default!;
            protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
            {
                // Each numeric argument is a sequence number that the renderer uses to match
                // frames between renders, so each call keeps its own fixed number.
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "card card-flush overflow-hidden h-xl-100");
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "card-header py-5");
                __builder.AddMarkupContent(4, "<h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-900\">Human Resources</span>\r\n\t\t\t<span class=\"text-gray-500 mt-1 fw-semibold fs-6\">Reports by states and ganders</span></h3>\r\n\t\t\r\n\t\t\r\n\t\t");
                __builder.OpenElement(5, "div");
                __builder.AddAttribute(6, "class", "card-toolbar");
                __builder.OpenElement(7, "button");
                __builder.AddAttribute(8, "class", "btn btn-icon btn-color-gray-500 btn-active-color-primary justify-content-end");
                __builder.AddAttribute(9, "data-kt-menu-trigger", "click");
                __builder.AddAttribute(10, "data-kt-menu-placement", "bottom-end");
                __builder.AddAttribute(11, "data-kt-menu-overflow", "true");
                // GetIcon returns a string, and the cast to MarkupString makes it render as raw
                // HTML rather than encoded text.
                __builder.AddContent(12, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("dots-square", "fs-1", ""));
                __builder.CloseElement();
                __builder.AddMarkupContent(13, "\r\n            ");
                // The menu component is placed inside the card-toolbar div, next to the button
                // that carries the data-kt-menu attributes.
                __builder.OpenComponent<_Menu2>(14);
                __builder.CloseComponent();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(15, "\r\n\t\r\n\t\r\n\t");
                // The chart container is empty static markup with the id kt_charts_widget_24, so
                // nothing in the render tree draws the chart itself.
                __builder.AddMarkupContent(16, "<div class=\"card-body pt-0\"><div id=\"kt_charts_widget_24\" class=\"min-h-auto\" style=\"height: 300px\"></div></div>");
                __builder.CloseElement();
            }        

            protected override async Task OnAfterRenderAsync(bool firstRender)
            {
                // The guard limits the init call to the first render, so later re-renders do not
                // call it again.
                if(firstRender)
                {
                    await JS.InvokeVoidAsync("KTChartsWidget24.init");
                }
            }
        }
}
