/*
 * Renders a tabbed card with Day, Week and Month panes, each holding an empty timeline container.
 * Once the first render has put those containers in the DOM, it hands them to the page script
 * KTTimelineWidget1.init. The injected theme supplies the asset root written into each container's
 * data attribute. The tab links in the static header point at the pane ids through their href
 * values, so those ids must stay in step.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Timeline
{
    public class _TimelineWidget1 : ComponentBase
    {
        
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers from 0 to 44 are fixed literals, one per call site, so the renderer
            // can diff frames between renders; a new call needs a number not already used here.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card card-flush h-xl-100");
            // The whole header, including the three tab links, is one static markup block; its
            // hrefs name the pane ids set below, and data-bs-toggle="tab" lets Bootstrap switch
            // panes on click.
            builder.AddMarkupContent(2, "<div class=\"card-header pt-5\"><h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-900\">Team Schedule</span>\r\n\t\t\t<span class=\"text-gray-500 pt-2 fw-semibold fs-6\">49 Acual Tasks</span></h3>\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"card-toolbar\"><ul class=\"nav\"><li class=\"nav-item\"><a class=\"nav-link btn btn-sm btn-color-muted btn-active btn-active-light fw-bold px-4 me-1 active\" data-kt-timeline-widget-1=\"tab\" data-bs-toggle=\"tab\" href=\"#kt_timeline_widget_1_tab_day\">Day</a></li>\r\n\t\t\t\t<li class=\"nav-item\"><a class=\"nav-link btn btn-sm btn-color-muted btn-active btn-active-light fw-bold px-4 me-1\" data-kt-timeline-widget-1=\"tab\" data-bs-toggle=\"tab\" href=\"#kt_timeline_widget_1_tab_week\">Week</a></li>\r\n\t\t\t\t<li class=\"nav-item\"><a class=\"nav-link btn btn-sm btn-color-muted btn-active btn-active-light fw-bold px-4 me-1\" data-kt-timeline-widget-1=\"tab\" data-bs-toggle=\"tab\" href=\"#kt_timeline_widget_1_tab_month\">Month</a></li></ul></div></div>\r\n\t\r\n\t\r\n\t");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "card-body pb-0");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "tab-content");

            // Day tab
            builder.OpenElement(7, "div");
            // Only the Day pane carries the active class, matching the active link in the header,
            // so it is the pane shown first.
            builder.AddAttribute(8, "class", "tab-pane active");
            builder.AddAttribute(9, "id", "kt_timeline_widget_1_tab_day");
            builder.AddAttribute(10, "role", "tabpanel");
            builder.AddAttribute(11, "aria-labelledby", "day-tab");
            builder.AddAttribute(12, "data-kt-timeline-widget-1-blockui", "true");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "table-responsive pb-10");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "id", "kt_timeline_widget_1_1");
            builder.AddAttribute(17, "class", "vis-timeline-custom h-350px min-w-700px");
            // Each of the three timeline divs gets the theme's asset path for "media/" in this
            // attribute, so every container carries its own image location.
            builder.AddAttribute(18, "data-kt-timeline-widget-1-image-root", KTTheme.GetAssetPath("media/"));
            // These three closes end, in order, the timeline div, the table-responsive wrapper and
            // the tab pane.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(19, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Week tab
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "tab-pane");
            builder.AddAttribute(22, "id", "kt_timeline_widget_1_tab_week");
            builder.AddAttribute(23, "role", "tabpanel");
            builder.AddAttribute(24, "aria-labelledby", "week-tab");
            builder.AddAttribute(25, "data-kt-timeline-widget-1-blockui", "true");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "table-responsive pb-10");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "id", "kt_timeline_widget_1_2");
            builder.AddAttribute(30, "class", "vis-timeline-custom h-350px min-w-700px");
            builder.AddAttribute(31, "data-kt-timeline-widget-1-image-root", KTTheme.GetAssetPath("media/"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(32, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

            // Month tab
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "tab-pane");
            builder.AddAttribute(35, "id", "kt_timeline_widget_1_tab_month");
            builder.AddAttribute(36, "role", "tabpanel");
            builder.AddAttribute(37, "aria-labelledby", "month-tab");
            builder.AddAttribute(38, "data-kt-timeline-widget-1-blockui", "true");
            builder.OpenElement(39, "div");
            builder.AddAttribute(40, "class", "table-responsive pb-10");
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "id", "kt_timeline_widget_1_3");
            builder.AddAttribute(43, "class", "vis-timeline-custom h-350px min-w-700px");
            builder.AddAttribute(44, "data-kt-timeline-widget-1-image-root", KTTheme.GetAssetPath("media/"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // These close the tab-content div, the card body and the outer card, balancing the
            // opens at sequences 5, 3 and 0.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The firstRender guard runs the script once per component instance, so later
            // re-renders do not repeat init. Calling it any earlier would find no containers,
            // because they exist only after the first render.
            if (firstRender)
            {
                // If the page has not loaded a script that defines this function, the call throws
                // a JSException out of this handler.
                await JS.InvokeVoidAsync("KTTimelineWidget1.init");
            }
        }
    }
}
