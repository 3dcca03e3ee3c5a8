/*
 * Renders a fixed list of recently searched entries as a hand-built Blazor render tree. The tree
 * holds a heading, then a scrollable container with one row per entry of the static table, in
 * array order. Each row takes its icon markup from the injected theme service and puts its title
 * and number in as raw markup. The loop wraps each row in a region, so the sequence numbers reused
 * inside the row helper stay apart from one iteration to the next.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _Main : ComponentBase
{
    private const string ItemGap = "\r\n\t\t\r\n\t\t\r\n\t\t";
    private const string DetailsGap = "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t";

    /// <summary>
    /// There are seven fixed entries. Each Icon is passed to the theme's GetIcon, and Title and
    /// Number are concatenated straight into markup.
    /// </summary>
    private static readonly (string Icon, string Title, string Number)[] RecentItems =
    {
        ("laptop", "BoomApp by Norrotor", "#45789"),
        ("chart-simple", "\"Kept API Project Meeting", "#84050"),
        ("chart", "\"KPI Monitoring App Launch", "#84250"),
        ("chart-line-down", "Project Reference FAQ", "#67945"),
        ("sms", "\"FitPro App Development", "#84250"),
        ("bank", "Shopix Mobile App", "#45690"),
        ("chart-line-down", "\"Landing UI Design\" Launch", "#24005"),
    };

    [Inject]
    IJSRuntime JS { get; set; } = default!;
    [Inject]
    Settings.IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-5");
        builder.AddAttribute(2, "data-kt-search-element", "main");
        builder.AddMarkupContent(3, "<div class=\"d-flex flex-stack fw-semibold mb-4\"><span class=\"text-muted fs-6 me-2\">Recently Searched:</span></div>\r\n\t\r\n\t\r\n\t");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "scroll-y mh-200px mh-lg-325px");
        for (var i = 0; i < RecentItems.Length; i++)
        {
            // A region gives each iteration its own sequence-number scope, so the gap's 0 and
            // BuildRecentItem's 1 to 9 can repeat on every row.
            builder.OpenRegion(6);
            // Whitespace goes only between rows, so seven entries produce six gaps.
            if (i > 0)
            {
                builder.AddMarkupContent(0, ItemGap);
            }
            BuildRecentItem(builder, RecentItems[i].Icon, RecentItems[i].Title, RecentItems[i].Number);
            builder.CloseRegion();
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    private void BuildRecentItem(RenderTreeBuilder builder, string icon, string title, string number)
    {
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "d-flex align-items-center mb-5");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "symbol symbol-40px me-4");
        builder.OpenElement(5, "span");
        builder.AddAttribute(6, "class", "symbol-label bg-light");
        // The cast to MarkupString makes the theme's icon HTML render as markup rather than as
        // escaped text.
        builder.AddContent(7, (MarkupString)KTTheme.GetIcon(icon, "fs-2 text-primary", ""));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(8, DetailsGap);
        builder.AddMarkupContent(9, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">" + title + "</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">" + number + "</span></div>");
        builder.CloseElement();
    }
}
