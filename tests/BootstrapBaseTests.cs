/*
 * Checks the attribute dictionaries BootstrapBase builds, using the theme services from
 * ThemeTestContext and changing the static theme settings between calls.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class BootstrapBaseTests : ThemeTestContext
{
    /// <summary>
    /// Calls Init on every use so the service rereads the settings changed just before.
    /// </summary>
    private IBootstrapBase Setup()
    {
        var setup = Services.GetRequiredService<IBootstrapBase>();
        setup.Init(Services.GetRequiredService<IKTTheme>());
        return setup;
    }

    [Fact]
    public void Html_attributes_carry_the_mode_and_the_direction_only_when_rtl()
    {
        var ltr = Setup().DictionaryInitRtl();
        Assert.Equal("light", ltr["data-bs-theme"]);
        Assert.False(ltr.ContainsKey("dir"));

        // These settings stay changed after the test; tests in this assembly run one at a time, so
        // nothing reads them concurrently.
        KTThemeSettings.Config.Direction = "rtl";
        KTThemeSettings.Config.ModeDefault = "dark";
        var rtl = Setup().DictionaryInitRtl();
        Assert.Equal("rtl", rtl["dir"]);
        Assert.Equal("dark", rtl["data-bs-theme"]);
    }

    [Fact]
    public void Body_attributes_carry_the_layout_and_the_sidebar_minimize_only_for_a_sidebar()
    {
        KTThemeSettings.Config.Layout = "light-header";
        var header = Setup().DictionaryInitLayout();
        Assert.Equal("light-header", header["data-kt-app-layout"]);
        // light-header does not end in -sidebar, so the minimize attribute must be absent.
        Assert.False(header.ContainsKey("data-kt-app-sidebar-minimize"));

        KTThemeSettings.Config.Layout = "dark-sidebar";
        var sidebar = Setup().DictionaryInitLayout();
        Assert.Equal("dark-sidebar", sidebar["data-kt-app-layout"]);
        Assert.Equal("off", sidebar["data-kt-app-sidebar-minimize"]);
    }
}
