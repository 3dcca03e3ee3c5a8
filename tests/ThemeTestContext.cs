using System;
using System.IO;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Bunit;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

/// <summary>
/// A bUnit context holding the theme services as Program registers them, over the app's own
/// web root and settings files.
/// </summary>
public abstract class ThemeTestContext : BunitContext
{
    protected static readonly string SourceRoot = FindSourceRoot();

    protected ThemeTestContext()
    {
        var environment = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = SourceRoot }).Environment;
        Services.AddSingleton<IWebHostEnvironment>(environment);
        Services.AddKeenTheme();
        KeenExtensions.AddKeenInit(environment.WebRootPath);
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    /// <summary>
    /// Sets the configured layout name and fills the body attributes from it, as App does.
    /// </summary>
    protected void UseLayout(string layout)
    {
        KTThemeSettings.Config.Layout = layout;
        var setup = Services.GetRequiredService<IBootstrapBase>();
        setup.Init(Services.GetRequiredService<IKTTheme>());
        NorroTorSetup.DictionaryInitLayout(setup);
    }

    private static string FindSourceRoot()
    {
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(directory.FullName, "src", "BuildingBlocks.Web.Blazor.NorroTor.csproj")))
        {
            directory = directory.Parent!;
        }
        return Path.Combine(directory.FullName, "src");
    }
}
