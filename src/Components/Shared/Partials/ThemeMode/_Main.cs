using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.ThemeMode;

/// <summary>
/// Class for providing light & dark mode switch
/// </summary>
public class _Main : ComponentBase
{
    [Inject]
    IJSRuntime JS { get; set; } = null!;
    [Inject]
    IKTTheme KTTheme { get; set; } = null!;
    /// <summary>
    /// Css class for ThemeMode toggle button
    /// </summary>
    [Parameter]
    public string ToggleBtnClass { get; set; } = "";
    /// <summary>
    /// MenuPlacement for theme mode menu dropdown
    /// </summary>
    [Parameter]
    public string MenuPlacement { get; set; } = "bottom-end";
    /// <summary>
    /// ThemeMode toggle button as fontawesome icon
    /// </summary>
    [Parameter]
    public string ToggleBtnIconClass { get; set; } = "fs-1";

    /// <summary>
    /// Trigger for theme mode menu dropdown.
    /// Suppported values: click , hover
    /// Sample value: "{default:'click', lg: 'hover'}"
    /// </summary>
    [Parameter]
    public string Trigger { get; set; } = "{default:'click', lg: 'hover'}";
    /// <summary>
    /// Both icons are always rendered. The theme-light-show and theme-dark-show classes let CSS
    /// show only the one matching the current mode, so switching needs no re-render.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "a");
        __builder.AddAttribute(1, "href", "#");
        __builder.AddAttribute(2, "class", ("btn btn-custom btn-outline btn-icon btn-icon-gray-700 btn-active-icon-primary " + ToggleBtnClass).TrimEnd());
        __builder.AddAttribute(3, "data-kt-menu-trigger", Trigger);
        __builder.AddAttribute(4, "data-kt-menu-attach", "parent");
        __builder.AddAttribute(5, "data-kt-menu-placement", MenuPlacement);
        // GetIcon returns HTML. Casting to MarkupString makes Blazor insert it as raw markup
        // instead of escaping it into visible text.
        __builder.AddContent(6, (MarkupString)KTTheme.GetIcon("night-day", "theme-light-show " + ToggleBtnIconClass, ""));
        __builder.AddMarkupContent(7, "\r\n    ");
        __builder.AddContent(8, (MarkupString)KTTheme.GetIcon("moon", "theme-dark-show " + ToggleBtnIconClass, ""));
        __builder.CloseElement();
        __builder.AddMarkupContent(9, "\r\n\r\n\r\n");
        // The menu component is rendered as a sibling right after the toggle link, not inside it.
        __builder.OpenComponent<_Menu>(10);
        __builder.CloseComponent();
    }
}
