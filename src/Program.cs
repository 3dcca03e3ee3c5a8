using System.IO;
using BuildingBlocks.Web.Blazor.NorroTor.Components;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
// Serves the framework's own static assets (blazor.web.js) when run from the build output.
builder.WebHost.UseStaticWebAssets();

builder.Services.AddRazorComponents()
    .AddInteractiveServerComponents();
builder.Services.AddKeenTheme();
KeenExtensions.AddKeenInit(builder.Environment.WebRootPath);

var app = builder.Build();

// The theme's own scripts can't be had: stubs/ stands in for them at the theme's asset paths.
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(builder.Environment.ContentRootPath, "..", "stubs"))),
    RequestPath = KTThemeSettings.Config.AssetsDir.TrimEnd('/')
});
// Bootstrap, jQuery, moment and the date range picker, as npm installs them.
foreach (var (package, folder) in new[] { ("bootstrap", "dist"), ("jquery", "dist"), ("moment", "min"), ("daterangepicker", "") })
{
    app.UseStaticFiles(new StaticFileOptions
    {
        FileProvider = new PhysicalFileProvider(Path.Combine(builder.Environment.ContentRootPath, "node_modules", package, folder)),
        RequestPath = "/lib/" + package
    });
}
app.UseAntiforgery();

app.MapStaticAssets();
app.MapRazorComponents<App>()
    .AddInteractiveServerRenderMode();

app.Run();

public partial class Program { }
