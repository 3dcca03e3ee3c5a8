/*
 * Uses bUnit's JS interop mock to count the chart's init calls across renders.
 */
using Bunit;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Charts;
using Xunit;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class WidgetTests : ThemeTestContext
{
    [Fact]
    public void A_widget_calls_its_init_once_after_the_first_render()
    {
        var widget = Render<_ChartsWidget31>();
        // A second render checks that init is not invoked again.
        widget.Render();

        JSInterop.VerifyInvoke("KTChartsWidget31.init", 1);
    }
}
