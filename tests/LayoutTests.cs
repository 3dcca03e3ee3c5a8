/*
 * Renders the routed page, header, sidebar logo, Pages menus and theme mode toggle with bUnit
 * under different layout settings. The layout comes either from the static settings through
 * UseLayout or from faked JS calls that read body attributes, which the header and sidebar logo
 * apply once those calls return.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Components;
using Bunit;
using Xunit;
using HeaderLayout = BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout;
using SidebarLayout = BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout;
using ThemeMode = BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.ThemeMode;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class LayoutTests : ThemeTestContext
{
    [Theory]
    [InlineData("dark-header", false)]
    [InlineData("light-header", false)]
    [InlineData("dark-sidebar", true)]
    [InlineData("light-sidebar", true)]
    public void Routes_render_the_page_in_the_layout_that_the_layout_name_asks_for(string layout, bool sidebar)
    {
        // Sets the layout in the static settings and fills the body attributes before rendering,
        // as the app does.
        UseLayout(layout);

        var page = Render<Routes>();

        // Only the two sidebar layouts render the sidebar menu; every other part must appear
        // exactly once in all four layouts.
        Assert.Equal(sidebar, page.FindAll("#kt_app_sidebar #kt_app_sidebar_menu").Count == 1);
        Assert.Single(page.FindAll("#kt_app_header #kt_app_header_menu"));
        Assert.Single(page.FindAll("#kt_app_toolbar"));
        Assert.Single(page.FindAll("#kt_app_content #kt_charts_widget_24"));
        Assert.Single(page.FindAll("#kt_app_footer"));
        Assert.Single(page.FindAll(".app-page-loader"));
        Assert.Single(page.FindAll("#kt_scrolltop"));
        Assert.Single(page.FindAll("[data-kt-element=theme-mode-menu]"));
        // The notifications dropdown must be the menu directly after its trigger item.
        Assert.Contains("Notifications", page.Find("#kt_menu_item_wow + .menu").TextContent);
        // Every modal opener and every drawer toggle must point at exactly one element on the
        // page.
        Assert.All(page.FindAll("[data-bs-toggle=modal]"), opener => Assert.Single(page.FindAll(opener.GetAttribute("data-bs-target")!)));
        Assert.All(page.FindAll("[data-kt-drawer-toggle]"), drawer => Assert.Single(page.FindAll(drawer.GetAttribute("data-kt-drawer-toggle")!)));
    }

    [Theory]
    [InlineData("dark-header", 1)]
    [InlineData("light-header", 2)]
    [InlineData("dark-sidebar", 0)]
    public void The_header_shows_its_logos_for_the_body_layout_attribute(string layout, int logos)
    {
        // The header reads the layout from the body through JS, so the count is awaited with
        // WaitForAssertion; for example light-header expects two logo images.
        JSInterop.Setup<string>("document.body.getAttribute", "data-kt-app-layout").SetResult(layout);

        var header = Render<HeaderLayout._Header>();

        header.WaitForAssertion(() => Assert.Equal(logos, header.FindAll("#kt_app_header_container > div > a > img").Count));
    }

    [Fact]
    public void The_sidebar_minimize_toggle_flips_on_each_click()
    {
        JSInterop.Setup<string>("document.body.getAttribute", "data-kt-app-layout").SetResult("dark-sidebar");
        // Each JS read is matched by its argument, so the layout read and the minimize read get
        // their own answers.
        JSInterop.Setup<string>("document.body.getAttribute", "data-kt-app-sidebar-minimize").SetResult("off");
        var logo = Render<SidebarLayout.Sidebar._SidebarLogo>();
        logo.WaitForAssertion(() => Assert.Single(logo.FindAll("img.app-sidebar-logo-default")));

        // Each click flips the active class, so a second click brings the toggle back.
        logo.Find("#kt_app_sidebar_toggle").Click();
        Assert.Contains("active", logo.Find("#kt_app_sidebar_toggle").ClassList);

        logo.Find("#kt_app_sidebar_toggle").Click();
        Assert.DoesNotContain("active", logo.Find("#kt_app_sidebar_toggle").ClassList);
    }

    [Fact]
    public void The_pages_menu_renders_its_five_panes_of_links_in_both_layouts()
    {
        // Both menus must render five tab panes, each holding at least one ?page= link.
        foreach (var panes in new[] { Render<HeaderLayout.Header._Menu._Menu>().FindAll(".tab-pane"), Render<SidebarLayout.Header._Menu._Menu>().FindAll(".tab-pane") })
        {
            Assert.Equal(5, panes.Count);
            Assert.All(panes, pane => Assert.NotEmpty(pane.QuerySelectorAll(".menu-item a[href^='?page=']")));
        }
    }

    [Fact]
    public void The_theme_mode_toggle_renders_the_parameters_it_is_given()
    {
        var toggle = Render<ThemeMode._Main>(parameters => parameters
            .Add(p => p.ToggleBtnClass, "w-35px")
            .Add(p => p.MenuPlacement, "top-start")
            .Add(p => p.ToggleBtnIconClass, "fs-3")
            .Add(p => p.Trigger, "click")).Find("a");

        Assert.Contains("w-35px", toggle.ClassList);
        Assert.Equal("top-start", toggle.GetAttribute("data-kt-menu-placement"));
        Assert.Equal("click", toggle.GetAttribute("data-kt-menu-trigger"));
        // The icon class reaches both icons in the toggle.
        Assert.Equal(2, toggle.QuerySelectorAll("i.fs-3").Length);
    }
}
