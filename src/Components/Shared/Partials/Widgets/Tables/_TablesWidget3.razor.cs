/*
 * Builds a campaign table card directly with a RenderTreeBuilder instead of Razor markup. The card
 * holds a header with tabs, three select filters, a menu trigger with a nested _Menu1 component,
 * and one table row for each entry in the static Campaigns array. BuildRenderTree writes the outer
 * structure and hands each filter to BuildFilter and each row to BuildCampaignRow. Both helpers
 * wrap their output in a region, so their sequence numbers restart at zero. Icons and asset paths
 * come from the injected IKTTheme. After the first render, the JavaScript function
 * KTTablesWidget3.init is invoked, so it runs against markup that is already in the DOM.
 */
using System.Threading.Tasks;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Tables;

public class _TablesWidget3 : ComponentBase
{   
    /// <summary>
    /// One class string shared by all three filter selects, so changing it restyles every filter at
    /// once.
    /// </summary>
    private const string SelectClass = "form-select form-select-transparent text-gray-900 fs-7 lh-1 fw-bold py-0 ps-3 w-auto";
    /// <summary>
    /// The gap constants hold only line breaks and tabs, emitted as markup content between sibling
    /// elements; editing them changes output whitespace, not element structure.
    /// </summary>
    private const string FilterGap = "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t";
    private const string OptionGap = "\r\n\t\t\t\t\t\t";
    private const string RowGap = "\r\n\t\t\t\t";
    private const string CellGap = "\r\n\t\t\t\t\t";
    private const string LogoGap = "\r\n\t\t\t\t\t\t\t";
    private const string MemberGap = "\r\n\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t";
    private const string CaptionGap = "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t";

    /// <summary>
    /// Static header: three tabs carry data-kt-table-widget-3="tab" and a value attribute, their
    /// counts are fixed text, and the button opens the element with id kt_modal_create_campaign
    /// through data-bs-target.
    /// </summary>
    private const string HeaderMarkup =
        "<div class=\"card-header py-7\"><div class=\"card-title pt-3 mb-0 gap-4 gap-lg-10 gap-xl-15 nav nav-tabs border-bottom-0\" data-kt-table-widget-3=\"tabs_nav\">" +
        "<div class=\"fs-4 fw-bold pb-3 border-bottom border-3 border-primary cursor-pointer\" data-kt-table-widget-3=\"tab\" data-kt-table-widget-3-value=\"Show All\">All Campaigns (47)</div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t" +
        "<div class=\"fs-4 fw-bold text-muted pb-3 cursor-pointer\" data-kt-table-widget-3=\"tab\" data-kt-table-widget-3-value=\"Pending\">Pending (8)</div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t" +
        "<div class=\"fs-4 fw-bold text-muted pb-3 cursor-pointer\" data-kt-table-widget-3=\"tab\" data-kt-table-widget-3-value=\"Completed\">Completed (39)</div></div>\r\n\t\t\r\n\t\t\r\n\t\t" +
        "<div class=\"card-toolbar\"><a href=\"#\" type=\"button\" class=\"btn btn-danger\" data-bs-toggle=\"modal\" data-bs-target=\"#kt_modal_create_campaign\">Create Campaign</a></div></div>\r\n\t\r\n\t\r\n\t";

    /// <summary>
    /// Hidden header with seven columns, one for each of the seven td cells BuildCampaignRow emits,
    /// so adding or removing a cell there means changing this list too.
    /// </summary>
    private const string TableHeadMarkup =
        "<thead class=\"d-none\"><tr><th>Campaign</th>\r\n\t\t\t\t\t<th>Platforms</th>\r\n\t\t\t\t\t<th>Status</th>\r\n\t\t\t\t\t<th>Team</th>\r\n\t\t\t\t\t<th>Date</th>\r\n\t\t\t\t\t<th>Progress</th>\r\n\t\t\t\t\t<th>Action</th></tr></thead>\r\n\t\t\t";

    /// <summary>
    /// In each option list, only the first entry has Selected set, so "Show All" is the one option
    /// rendered with the selected attribute; Value becomes the option value and Text the visible
    /// label.
    /// </summary>
    private static readonly FilterOption[] TypeOptions =
    {
        new("Show All", "Show All", true),
        new("Newest", "Newest"),
        new("oldest", "Oldest"),
    };

    private static readonly FilterOption[] StatusOptions =
    {
        new("Show All", "Show All", true),
        new("Live Now", "Live Now"),
        new("Reviewing", "Reviewing"),
        new("Paused", "Paused"),
    };

    private static readonly FilterOption[] BudgetOptions =
    {
        new("Show All", "Show All", true),
        new("&lt;5000", "Less than $5,000"),
        new("5000-10000", "$5,001 - $10,000"),
        new("&gt;10000", "More than $10,001"),
    };

    /// <summary>
    /// Constructor arguments follow the Campaign record order: Title, Color for the left bar,
    /// Platforms as brand-logo file names, Audience, BadgeColor, State, Team, DateRange, then the
    /// Status shown in the hidden cell.
    /// </summary>
    private static readonly Campaign[] Campaigns =
    {
        new("Happy Christmas", "info",
            new[] { "facebook-4", "twitter-2", "linkedin-2", "youtube-3" },
            "Labor 24 - 35 years", "success", "Live Now",
            new TeamMember[] { new("300-6"), new("300-5"), new("300-25"), new("300-9"), new(null, "E", "danger"), new(null, "+0", "dark", "fs-8") },
            "24 Dec 21 - 06 Jan 22", "Pending"),
        new("Halloween", "warning",
            new[] { "twitter-2", "instagram-2-1", "youtube-3" },
            "Labor 37 - 52 years", "primary", "Reviewing",
            new TeamMember[] { new("300-1"), new("300-25"), new("300-6") },
            "03 Feb 22 - 14 Feb 22", "Completed"),
        new("Cyber Monday", "success",
            new[] { "facebook-4", "instagram-2-1" },
            "Labor 24 - 38 years", "success", "Live Now",
            new TeamMember[] { new(null, "M", "danger"), new("300-6"), new(null, "N", "primary"), new("300-13") },
            "19 Mar 22 - 04 Apr 22", "Pending"),
        new("Thanksgiving", "danger",
            new[] { "twitter-2", "instagram-2-1", "linkedin-2" },
            "Labor 24 - 38 years", "warning", "Paused",
            new TeamMember[] { new("300-6"), new("300-25"), new("300-1"), new(null, "N", "primary"), new("300-5"), new(null, "+0", "dark", "fs-8") },
            "20 Jun 22 - 30 Jun 22", "Pending"),
    };

    /// <summary>
    /// Used with a null-forgiving operator in OnAfterRenderAsync, which relies on injection having
    /// set it before any render.
    /// </summary>
    [Inject]
    private IJSRuntime? JS { get; set; }

    /// <summary>
    /// Dereferenced with a null-forgiving operator on every render, for both the icons and the
    /// image asset paths.
    /// </summary>
    [Inject]
    private IKTTheme? KTTheme { get; set; }

    /// <summary>
    /// Sequence numbers here are literals tied to source positions. Inside the row loop the same
    /// numbers, 32 and 33, are reused on every pass, and each row's own numbering lives in the
    /// region BuildCampaignRow opens.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card card-flush h-xl-100");
        builder.AddMarkupContent(2, HeaderMarkup);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "card-body pt-1");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "d-flex flex-stack flex-wrap gap-4");

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "d-flex align-items-center flex-wrap gap-3 gap-xl-9");
        // The Type filter passes null, so its select gets no data-kt-table-widget-3 attribute;
        // Status and Budget both pass the value "filter_status".
        BuildFilter(builder, 9, "text-muted fs-7", "Type", null, TypeOptions);
        builder.AddMarkupContent(10, FilterGap);
        BuildFilter(builder, 11, "text-muted fs-7 me-2", "Status", "filter_status", StatusOptions);
        builder.AddMarkupContent(12, FilterGap);
        BuildFilter(builder, 13, "text-muted me-2", "Budget", "filter_status", BudgetOptions);
        builder.CloseElement();

        builder.AddMarkupContent(14, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "d-flex align-items-center gap-4");
        builder.OpenElement(17, "a");
        builder.AddAttribute(18, "href", "#");
        builder.AddAttribute(19, "class", "text-hover-primary ps-4");
        builder.AddAttribute(20, "data-kt-menu-trigger", "click");
        builder.AddAttribute(21, "data-kt-menu-placement", "bottom-end");
        // GetIcon returns a string, and the MarkupString cast inserts it as raw HTML rather than
        // escaped text.
        builder.AddContent(22, (MarkupString)KTTheme!.GetIcon("filter", "fs-2 text-gray-500", ""));
        builder.CloseElement();
        builder.AddMarkupContent(23, "\r\n\t\t\t\t");
        // _Menu1 is rendered with no parameters, right after the anchor that carries the click
        // menu-trigger attributes.
        builder.OpenComponent<_Menu1>(24);
        builder.CloseComponent();
        builder.CloseElement();

        // Closes the flex-stack toolbar div, leaving the card body open for the separator and the
        // table.
        builder.CloseElement();

        builder.AddMarkupContent(25, "\r\n\t\t\r\n\t\t\r\n\t\t<div class=\"separator separator-dashed my-5\"></div>\r\n\t\t\r\n\t\t\r\n\t\t");

        builder.OpenElement(26, "table");
        builder.AddAttribute(27, "id", "kt_widget_table_3");
        builder.AddAttribute(28, "class", "table table-row-dashed align-middle fs-6 gy-4 my-0 pb-3");
        builder.AddAttribute(29, "data-kt-table-widget-3", "all");
        builder.AddMarkupContent(30, TableHeadMarkup);
        builder.OpenElement(31, "tbody");
        for (var i = 0; i < Campaigns.Length; i++)
        {
            // Gaps go only between rows: four campaigns give three RowGap strings and no trailing
            // gap.
            if (i > 0)
            {
                builder.AddMarkupContent(32, RowGap);
            }
            BuildCampaignRow(builder, 33, Campaigns[i]);
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The firstRender check limits init to one call per component instance; later re-renders do
    /// not call it again.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await JS!.InvokeVoidAsync("KTTablesWidget3.init");
        }
    }

    /// <summary>
    /// The region makes sequences 0–15 local to each call, so all three calls can share them.
    /// labelClass and label are written into raw markup unescaped, and the callers pass constant
    /// text.
    /// </summary>
    private static void BuildFilter(RenderTreeBuilder builder, int sequence, string labelClass, string label, string? filter, FilterOption[] options)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex align-items-center fw-bold");
        builder.AddMarkupContent(2, $"<div class=\"{labelClass}\">{label}</div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
        builder.OpenElement(3, "select");
        builder.AddAttribute(4, "class", SelectClass);
        builder.AddAttribute(5, "data-hide-search", "true");
        builder.AddAttribute(6, "data-control", "select2");
        builder.AddAttribute(7, "data-dropdown-css-class", "w-150px");
        builder.AddAttribute(8, "data-placeholder", "Select an option");
        if (filter != null)
        {
            builder.AddAttribute(9, "data-kt-table-widget-3", filter);
        }
        // An empty first option comes before the real ones, which is the option select2 uses to
        // show the data-placeholder text.
        builder.OpenElement(10, "option");
        builder.CloseElement();
        foreach (var option in options)
        {
            // OptionGap precedes every option, including the first one after the empty option.
            builder.AddMarkupContent(11, OptionGap);
            builder.OpenElement(12, "option");
            builder.AddAttribute(13, "value", option.Value);
            if (option.Selected)
            {
                builder.AddAttribute(14, "selected", "selected");
            }
            // AddContent writes the text as escaped content, unlike the interpolated markup
            // strings elsewhere in this class.
            builder.AddContent(15, option.Text);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// This is an instance method because it reads KTTheme. For example, "Happy Christmas" yields
    /// four logo links with three LogoGap strings between them, plus six team symbols: four images
    /// and two initials labels.
    /// </summary>
    private void BuildCampaignRow(RenderTreeBuilder builder, int sequence, Campaign campaign)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "tr");
        // Color and Title are interpolated into raw markup unescaped. The "Created on" date is the
        // same fixed text for every row.
        builder.AddMarkupContent(1,
            "<td class=\"min-w-175px\"><div class=\"position-relative ps-6 pe-3 py-2\">" +
            $"<div class=\"position-absolute start-0 top-0 w-4px h-100 rounded-2 bg-{campaign.Color}\"></div>\r\n\t\t\t\t\t\t\t" +
            $"<a href=\"#\" class=\"mb-1 text-gray-900 text-hover-primary fw-bold\">{campaign.Title}</a>\r\n\t\t\t\t\t\t\t" +
            "<div class=\"fs-7 text-muted fw-bold\">Created on 24 Dec 21</div></div></td>" + CellGap);

        builder.OpenElement(2, "td");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "d-flex gap-2 mb-2");
        for (var i = 0; i < campaign.Platforms.Length; i++)
        {
            if (i > 0)
            {
                builder.AddMarkupContent(5, LogoGap);
            }
            builder.OpenElement(6, "a");
            builder.AddAttribute(7, "href", "#");
            builder.OpenElement(8, "img");
            // For platform "facebook-4" this requests
            // GetAssetPath("media/svg/brand-logos/facebook-4.svg").
            builder.AddAttribute(9, "src", KTTheme!.GetAssetPath($"media/svg/brand-logos/{campaign.Platforms[i]}.svg"));
            builder.AddAttribute(10, "class", "w-20px");
            // AddAttribute with only a name adds alt with no value.
            builder.AddAttribute(11, "alt");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(12, CaptionGap);
        builder.AddMarkupContent(13, $"<div class=\"fs-7 text-muted fw-bold\">{campaign.Audience}</div>");
        builder.CloseElement();

        builder.AddMarkupContent(14, CellGap);
        // BadgeColor selects the badge-light-* class and State is the badge text, so "Live Now"
        // with "success" renders badge-light-success.
        builder.AddMarkupContent(15, $"<td><span class=\"badge badge-light-{campaign.BadgeColor}\">{campaign.State}</span></td>" + CellGap);

        builder.OpenElement(16, "td");
        builder.AddAttribute(17, "class", "min-w-125px");
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "symbol-group symbol-hover mb-1");
        for (var i = 0; i < campaign.Team.Length; i++)
        {
            if (i > 0)
            {
                builder.AddMarkupContent(20, MemberGap);
            }
            var member = campaign.Team[i];
            // A null Avatar switches to an initials label. For example, new(null, "E", "danger")
            // gives bg-danger with text-inverse-danger at the default fs-7, while the "+0" member
            // uses dark and fs-8.
            if (member.Avatar != null)
            {
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "symbol symbol-circle symbol-25px");
                builder.OpenElement(23, "img");
                builder.AddAttribute(24, "src", KTTheme!.GetAssetPath($"media/avatars/{member.Avatar}.jpg"));
                builder.AddAttribute(25, "alt");
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(26,
                    "<div class=\"symbol symbol-circle symbol-25px\">" +
                    $"<div class=\"symbol-label bg-{member.Color}\"><span class=\"{member.FontSize} text-inverse-{member.Color}\">{member.Initials}</span></div></div>");
            }
        }
        // Closes the symbol group; the caption and the td close follow.
        builder.CloseElement();
        builder.AddMarkupContent(27, CaptionGap);
        builder.AddMarkupContent(28, "<div class=\"fs-7 fw-bold text-muted\">Team Members</div>");
        builder.CloseElement();

        builder.AddMarkupContent(29, CellGap);
        builder.AddMarkupContent(30,
            $"<td class=\"min-w-150px\"><div class=\"mb-2 fw-bold\">{campaign.DateRange}</div>\r\n\t\t\t\t\t\t" +
            "<div class=\"fs-7 fw-bold text-muted\">Date range</div></td>" + CellGap);
        // The hidden cell holds Status, whose values "Pending" and "Completed" match the
        // data-kt-table-widget-3-value of two of the header tabs.
        builder.AddMarkupContent(31, $"<td class=\"d-none\">{campaign.Status}</td>" + CellGap);

        builder.OpenElement(32, "td");
        builder.AddAttribute(33, "class", "text-end");
        builder.OpenElement(34, "button");
        builder.AddAttribute(35, "type", "button");
        builder.AddAttribute(36, "class", "btn btn-icon btn-sm btn-light btn-active-primary w-25px h-25px");
        builder.AddContent(37, (MarkupString)KTTheme!.GetIcon("black-right", "fs-2 text-muted", ""));
        builder.CloseElement();
        builder.CloseElement();

        // Closes the tr opened at the start, then the region, keeping element and region nesting
        // balanced.
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Selected defaults to false, so only options that explicitly pass true get the selected
    /// attribute.
    /// </summary>
    private sealed record FilterOption(string Value, string Text, bool Selected = false);

    /// <summary>
    /// Avatar decides the branch: a non-null value renders media/avatars/{Avatar}.jpg, and null
    /// renders Initials on a Color background. FontSize defaults to fs-7.
    /// </summary>
    private sealed record TeamMember(string? Avatar, string? Initials = null, string? Color = null, string FontSize = "fs-7");

    /// <summary>
    /// Campaign instances live in a static array, so every component instance renders the same
    /// arrays of platforms and team members.
    /// </summary>
    private sealed record Campaign(
        string Title,
        string Color,
        string[] Platforms,
        string Audience,
        string BadgeColor,
        string State,
        TeamMember[] Team,
        string DateRange,
        string Status);
}
