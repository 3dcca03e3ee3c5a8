/*
 * Checks the exact strings the registered theme service builds for asset paths, icon font markup
 * per icon set, and inline SVG icons read from the icons folder.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class ThemeTests : ThemeTestContext
{
    /// <summary>
    /// Resolved from the test context's container on each access; GetRequiredService throws if no
    /// IKTTheme is registered.
    /// </summary>
    private IKTTheme Theme => Services.GetRequiredService<IKTTheme>();

    [Fact]
    public void GetAssetPath_joins_the_configured_assets_folder()
    {
        Assert.Equal("/assets/media/logos/default.svg", Theme.GetAssetPath("media/logos/default.svg"));
    }

    [Fact]
    public void GetIcon_gives_a_duotone_icon_its_paths_and_another_set_none()
    {
        // With no set given, the duotone markup carries two path spans; outline has none.
        Assert.Equal("<i class=\"ki-duotone ki-abstract-14 fs-2\"><span class=\"path1\"></span><span class=\"path2\"></span></i>",
            Theme.GetIcon("abstract-14", "fs-2"));
        Assert.Equal("<i class=\"ki-outline ki-abstract-14 fs-2\"></i>", Theme.GetIcon("abstract-14", "fs-2", "outline"));
    }

    [Fact]
    public void GetSvgIcon_wraps_the_file_from_the_icons_folder()
    {
        var markup = Theme.GetSvgIcon("duotune/maps/map004.svg", "svg-icon svg-icon-1");

        Assert.StartsWith("<span class=\"svg-icon svg-icon-1\"><svg", markup);
        Assert.EndsWith("</svg>\n</span>", markup);
    }
}
