/*
 * Starts the whole app in memory through WebApplicationFactory and checks the served dashboard
 * HTML. One test fetches every /assets and lib path the page names, which exercises the stubs and
 * node_modules static file mappings; another switches the static theme direction to rtl for one
 * request.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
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

        // Matched as exact text, so attribute order and quoting in the rendered html tag matter.
        Assert.Contains("<html lang=\"en\" data-bs-theme=\"light\">", html);
        Assert.Contains("data-kt-app-layout=\"dark-sidebar\" data-kt-app-sidebar-minimize=\"off\"", html);
        Assert.Contains("id=\"kt_charts_widget_24\"", html);
        Assert.Contains("id=\"kt_timeline_widget_1_1\"", html);
        Assert.Contains("src=\"/assets/js/widgets.bundle.js\"></script>", html);
    }

    [Fact]
    public async Task Serves_every_script_stylesheet_and_asset_that_the_page_names()
    {
        var client = _factory.CreateClient();
        var html = await client.GetStringAsync("/");

        // The lib paths are relative and resolve against the client's base address; Distinct keeps
        // each path to one request.
        var paths = Regex.Matches(html, "(?:src|href)=\"(/assets/[^\"]+|lib/[^\"]+)\"").Select(match => match.Groups[1].Value).Distinct().ToList();
        Assert.Contains("/assets/js/widgets.bundle.js", paths);
        Assert.Contains("lib/bootstrap/css/bootstrap.min.css", paths);
        foreach (var path in paths)
        {
            Assert.True((await client.GetAsync(path)).StatusCode == HttpStatusCode.OK, path);
        }
    }

    [Fact]
    public async Task An_rtl_direction_gives_the_html_its_direction_and_the_rtl_stylesheet()
    {
        var client = _factory.CreateClient();
        // The settings are static and shared with the running app; the finally restores ltr so
        // later tests see the default.
        KTThemeSettings.Config.Direction = "rtl";
        try
        {
            var html = await client.GetStringAsync("/");

            Assert.Contains("dir=\"rtl\"", html);
            Assert.Contains("lib/bootstrap/css/bootstrap.rtl.min.css", html);
        }
        finally
        {
            KTThemeSettings.Config.Direction = "ltr";
        }
    }
}
