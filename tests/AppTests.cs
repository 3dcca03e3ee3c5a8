using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class AppTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> _factory;

    public AppTests(WebApplicationFactory<Program> factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Serves_the_dashboard_with_the_configured_attributes_and_the_widgets()
    {
        var html = await _factory.CreateClient().GetStringAsync("/");

        Assert.Contains("<html lang=\"en\" data-bs-theme=\"light\">", html);
        Assert.Contains("data-kt-app-layout=\"dark-sidebar\" data-kt-app-sidebar-minimize=\"off\"", html);
        Assert.Contains("id=\"kt_charts_widget_24\"", html);
        Assert.Contains("id=\"kt_timeline_widget_1_1\"", html);
        Assert.Contains("src=\"/assets/js/widgets.bundle.js\"></script>", html);
    }

    [Fact]
    public async Task Serves_the_stand_in_scripts_at_the_asset_paths()
    {
        var client = _factory.CreateClient();

        Assert.Contains("KTChartsWidget24", await client.GetStringAsync("/assets/js/widgets.bundle.js"));
        Assert.Contains("Stand-in", await client.GetStringAsync("/assets/js/custom/utilities/modals/create-app.js"));
    }
}
