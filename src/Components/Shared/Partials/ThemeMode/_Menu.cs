/*
 * Renders a theme-mode dropdown menu as a Blazor render tree, with one link each for the light,
 * dark and system modes. BuildRenderTree opens a container div marked with data-kt attributes and
 * calls AddModeItem once per mode. Each link carries its mode in data-kt-value, and this component
 * attaches no click handler of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.ThemeMode;
public class _Menu : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private IKTTheme KTTheme { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-title-gray-700 menu-icon-gray-500 menu-active-bg menu-state-color fw-semibold py-4 fs-base w-150px");
        builder.AddAttribute(2, "data-kt-menu", "true");
        builder.AddAttribute(3, "data-kt-element", "theme-mode-menu");

        // AddModeItem uses sequence through sequence+12, so base 4 covers 4 to 16. The separator
        // then takes 17 and the next item starts at 18, which keeps sequence numbers unique and
        // fixed across renders.
        AddModeItem(builder, 4, "light", "night-day", "Light");
        builder.AddMarkupContent(17, "\r\n\t\r\n\t\r\n\t");
        AddModeItem(builder, 18, "dark", "moon", "Dark");
        builder.AddMarkupContent(31, "\r\n\t\r\n\t\r\n\t");
        AddModeItem(builder, 32, "system", "screen", "System");

        builder.CloseElement();
    }

    private void AddModeItem(RenderTreeBuilder builder, int sequence, string mode, string icon, string title)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "menu-item px-3 my-0");

        builder.OpenElement(sequence + 2, "a");
        builder.AddAttribute(sequence + 3, "href", "#");
        builder.AddAttribute(sequence + 4, "class", "menu-link px-3 py-2");
        builder.AddAttribute(sequence + 5, "data-kt-element", "mode");
        builder.AddAttribute(sequence + 6, "data-kt-value", mode);

        builder.OpenElement(sequence + 7, "span");
        builder.AddAttribute(sequence + 8, "class", "menu-icon");
        builder.AddAttribute(sequence + 9, "data-kt-element", "icon");
        // Casting to MarkupString inserts the icon HTML raw instead of escaping it as text.
        builder.AddContent(sequence + 10, (MarkupString)KTTheme.GetIcon(icon, "fs-2", ""));
        builder.CloseElement();

        builder.AddMarkupContent(sequence + 11, "\r\n\t\t\t");
        builder.AddMarkupContent(sequence + 12, "<span class=\"menu-title\">" + title + "</span>");

        // These two calls close the anchor and then the item div.
        builder.CloseElement();
        builder.CloseElement();
    }
}
