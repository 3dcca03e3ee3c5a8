/*
 * Renders the sticky application header with a logo link, the header menu and the navbar. The logo
 * depends on the header field, which starts empty. After the first render, the field is filled by
 * reading the body's data-kt-app-layout attribute through JS interop, and StateHasChanged then
 * triggers a second render that can show a logo. The first render therefore never has a logo, and
 * any layout value other than dark-header or light-header leaves the logo out on every render.
 */
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout;

public class _Header : ComponentBase
{

    /// <summary>
    /// Stays empty until the first OnAfterRenderAsync completes. It can become null if the body
    /// lacks the attribute, because getAttribute returns null then, and null matches neither logo
    /// branch.
    /// </summary>
    public string header = string.Empty;
    [Inject] IJSRuntime JS { get; set; }
    [Inject] IKTTheme KTTheme  { get; set; }
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The firstRender guard limits the read to one call. The StateHasChanged below causes
        // another render whose OnAfterRenderAsync gets firstRender false, so there is no loop.
        if (firstRender)
        {
            // The interop call runs after render rather than while building, since JS interop
            // calls fail during prerendering. The identifier resolves against window, so this runs
            // document.body.getAttribute with data-kt-app-layout.
            header = await JS.InvokeAsync<string>("document.body.getAttribute", "data-kt-app-layout");

            StateHasChanged();
        }
    }
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "id", "kt_app_header");
        __builder.AddAttribute(2, "class", "app-header");
        __builder.AddAttribute(3, "data-kt-sticky", "true");
        __builder.AddAttribute(4, "data-kt-sticky-activate", "{default: true, lg: true}");
        __builder.AddAttribute(5, "data-kt-sticky-name", "app-header-minimize");
        __builder.AddAttribute(6, "data-kt-sticky-offset", "{default: '200px', lg: '0'}");
        __builder.AddAttribute(7, "data-kt-sticky-animation", "false");
        __builder.OpenElement(8, "div");
        __builder.AddAttribute(9, "class", "app-container container-xxl d-flex align-items-stretch justify-content-between");
        __builder.AddAttribute(10, "id", "kt_app_header_container");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "d-flex align-items-center flex-grow-1 flex-lg-grow-0 me-lg-15");
        __builder.OpenElement(13, "a");
        __builder.AddAttribute(14, "href", "?page=index");
        // Each branch uses its own sequence numbers, 15 to 18 and 19 to 27, so the renderer can
        // tell which branch produced the frames when header changes. For example, light-header
        // emits two images from KTTheme.GetAssetPath, one classed theme-light-show and the other
        // theme-dark-show.
        if(header == "dark-header")
        {
            __builder.OpenElement(15, "img");
            __builder.AddAttribute(16, "alt", "Logo");
            __builder.AddAttribute(17, "src", KTTheme.GetAssetPath("media/logos/default-dark.svg"));
            __builder.AddAttribute(18, "class", "h-20px h-lg-30px");
            __builder.CloseElement();
        }
        else if(header == "light-header")
        {
            __builder.OpenElement(19, "img");
            __builder.AddAttribute(20, "alt", "Logo");
            __builder.AddAttribute(21, "src", KTTheme.GetAssetPath("media/logos/default.svg"));
            __builder.AddAttribute(22, "class", "theme-light-show h-25px h-lg-30px");
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n                        ");
            __builder.OpenElement(24, "img");
            __builder.AddAttribute(25, "alt", "Logo");
            __builder.AddAttribute(26, "src", KTTheme.GetAssetPath("media/logos/default-dark.svg"));
            __builder.AddAttribute(27, "class", "theme-dark-show h-25px h-lg-30px");
            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.CloseElement();
        
        __builder.AddMarkupContent(28, "\r\n\t\t\r\n\t\t\r\n\t\t");
        
        __builder.OpenElement(29, "div");
        __builder.AddAttribute(30, "class", "d-flex align-items-stretch justify-content-between flex-lg-grow-1");
        __builder.AddAttribute(31, "id", "kt_app_header_wrapper");
        __builder.OpenComponent<Header._Menu._Menu>(32);
        __builder.CloseComponent();
        __builder.AddMarkupContent(33, "\r\n\t\t\t");
        __builder.OpenComponent<Header._Navbar>(34);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();

    }
}
