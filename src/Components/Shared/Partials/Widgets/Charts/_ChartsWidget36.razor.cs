/*
 * Builds a Performance card by hand on the render tree: a header with a title, a toolbar holding a
 * date-range picker element with a theme calendar icon, and an empty 300px chart area. Once that
 * markup is in the DOM after the first render, the component calls the script function
 * KTChartsWidget36.init.
 */
using System;
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Charts
{
	public class _ChartsWidget36:ComponentBase
	
	
	
	{ 
		[Inject]
        private IJSRuntime JS { get; set; }
        [Inject] 
        private IKTTheme KTTheme { get; set; }

		/// <summary>
		/// Sequence numbers are fixed literals rising from 0 to 15, so the renderer can match
		/// frames between renders.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Card container
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "card card-flush overflow-hidden h-lg-100");

			// Header
			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "card-header pt-5");
			builder.AddMarkupContent(4, "<h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-900\">Performance</span>\r\n\t\t\t<span class=\"text-gray-500 mt-1 fw-semibold fs-6\">1,046 Inbound Calls today</span></h3>\r\n\t\t\r\n\t\t\r\n\t\t");

			// Toolbar with date range picker
			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "card-toolbar");
			builder.OpenElement(7, "div");
			builder.AddAttribute(8, "data-kt-daterangepicker", "true");
			builder.AddAttribute(9, "data-kt-daterangepicker-opens", "left");
			builder.AddAttribute(10, "data-kt-daterangepicker-range", "today");
			builder.AddAttribute(11, "class", "btn btn-sm btn-light d-flex align-items-center px-4");
			builder.AddMarkupContent(12, "<div class=\"text-gray-600 fw-bold\">Loading date range...</div>\r\n\t\t\t\r\n\t\t\t");
			// Wrapping the icon HTML in MarkupString inserts it as raw markup rather than escaped
			// text.
			builder.AddContent(13, new MarkupString(KTTheme.GetIcon("calendar-8", "fs-1 ms-2 me-0", "")));
			// These close the picker, toolbar and header divs in that order; the card div stays
			// open until the final close.
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();

			// Chart body
			builder.AddMarkupContent(14, "\r\n\t\r\n\t\r\n\t");
			builder.AddMarkupContent(15, "<div class=\"card-body d-flex align-items-end p-0\"><div id=\"kt_charts_widget_36\" class=\"min-h-auto w-100 ps-4 pe-6\" style=\"height: 300px\"></div></div>");
			builder.CloseElement();
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			// The guard runs init only once per component instance, after the elements exist;
			// later re-renders skip it.
			if (firstRender)
			{
                await JS.InvokeVoidAsync("KTChartsWidget36.init");
            }
		}}
}
