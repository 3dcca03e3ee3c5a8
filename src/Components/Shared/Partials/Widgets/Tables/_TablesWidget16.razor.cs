/*
 * Renders a card widget with a row of pill tabs and one tab pane per entry in a static tab table,
 * each pane holding a four-column table of author rows, built by hand through RenderTreeBuilder
 * calls. BuildRenderTree writes the card header and quick-actions menu from constant markup, then
 * walks Tabs twice: once through RenderTabLink for the pills, once through RenderTabPane, which
 * calls RenderAuthorRow for each row. Tab and row positions become 1-based numbers that form the
 * element ids tying each pill to its pane and naming each chart container. Icons and avatar URLs
 * come from the injected KTTheme, and a JavaScript init function runs once after the first render.
 */
using System.Threading.Tasks;

using BuildingBlocks.Web.Blazor.NorroTor.Settings;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Widgets.Tables;
public class _TablesWidget16 : ComponentBase
{
	/// <summary>
	/// Used only in OnAfterRenderAsync to start the widget's client-side script.
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; }
	/// <summary>
	/// Supplies icon HTML through GetIcon and avatar URLs through GetAssetPath during rendering.
	/// </summary>
	[Inject]
	private IKTTheme KTTheme { get; set; }

	#region Data

	/// <summary>
	/// Conversion is preformatted text shown exactly as given, and ChartColor is written unchanged
	/// into the chart container's data-kt-chart-color attribute; no chart is drawn from C#.
	/// </summary>
	private sealed record AuthorRow(string Avatar, string Name, string Location, string Conversion, string ChartColor);

	/// <summary>
	/// Icon is a name handed to KTTheme.GetIcon, and the tab's position in Tabs, not any field,
	/// decides its number and ids.
	/// </summary>
	private sealed record StatsTab(string Icon, string Title, AuthorRow[] Rows);

	/// <summary>
	/// Shared by every instance. Order matters: the first entry is the one rendered active, and
	/// each index plus one becomes the number in the pill, pane and chart ids, so reordering or
	/// inserting tabs changes those ids.
	/// </summary>
	private static readonly StatsTab[] Tabs =
	{
		new("car", "SaaS", new AuthorRow[]
		{
			new("media/avatars/300-3.jpg", "Guy Hawkins", "Haiti", "78.34%", "success"),
			new("media/avatars/300-2.jpg", "Jane Cooper", "Monaco", "63.83%", "danger"),
			new("media/avatars/300-9.jpg", "Jacob Jones", "Poland", "92.56%", "success"),
			new("media/avatars/300-7.jpg", "Cody Fishers", "Mexico", "63.08%", "success"),
		}),
		new("bitcoin", "Crypto", new AuthorRow[]
		{
			new("media/avatars/300-25.jpg", "Brooklyn Simmons", "Poland", "85.23%", "success"),
			new("media/avatars/300-24.jpg", "Esther Howard", "Mexico", "74.83%", "danger"),
			new("media/avatars/300-20.jpg", "Annette Black", "Haiti", "90.06%", "success"),
			new("media/avatars/300-17.jpg", "Marvin McKinney", "Monaco", "54.08%", "success"),
		}),
		new("like", "Social", new AuthorRow[]
		{
			new("media/avatars/300-11.jpg", "Jacob Jones", "New York", "52.34%", "success"),
			new("media/avatars/300-23.jpg", "Ronald Richards", "Madrid", "77.65%", "danger"),
			new("media/avatars/300-4.jpg", "Leslie Alexander", "Pune", "82.47%", "success"),
			new("media/avatars/300-1.jpg", "Courtney Henry", "Mexico", "67.84%", "success"),
		}),
		new("tablet", "Mobile", new AuthorRow[]
		{
			new("media/avatars/300-12.jpg", "Arlene McCoy", "London", "53.44%", "success"),
			new("media/avatars/300-21.jpg", "Marvin McKinneyr", "Monaco", "74.64%", "danger"),
			new("media/avatars/300-30.jpg", "Jacob Jones", "PManila", "88.56%", "success"),
			new("media/avatars/300-14.jpg", "Esther Howard", "Iceland", "63.16%", "success"),
		}),
		new("send", "Others", new AuthorRow[]
		{
			new("media/avatars/300-6.jpg", "Jane Cooper", "Haiti", "68.54%", "success"),
			new("media/avatars/300-10.jpg", "Esther Howard", "Kiribati", "55.83%", "danger"),
			new("media/avatars/300-9.jpg", "Jacob Jones", "Poland", "93.46%", "success"),
			new("media/avatars/300-3.jpg", "Ralph Edwards", "Mexico", "64.48%", "success"),
		}),
	};

	/// <summary>
	/// Inserted as raw HTML; the average rate in the subtitle is fixed text and is not computed
	/// from the row data.
	/// </summary>
	private const string HeaderTitleMarkup =
		"<h3 class=\"card-title align-items-start flex-column\"><span class=\"card-label fw-bold text-gray-800\">Authors Achievements</span>\n" +
		"<span class=\"text-gray-500 mt-1 fw-semibold fs-6\">Avg. 69.34% Conv. Rate</span></h3>\n";

	/// <summary>
	/// Emitted right after the toggle button inside card-toolbar, as the button's sibling.
	/// </summary>
	private const string QuickActionsMenuMarkup =
		"\n<div class=\"menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg-light-primary fw-semibold w-200px\" data-kt-menu=\"true\">" +
		"<div class=\"menu-item px-3\"><div class=\"menu-content fs-6 text-gray-900 fw-bold px-3 py-4\">Quick Actions</div></div>\n" +
		"<div class=\"separator mb-3 opacity-75\"></div>\n" +
		"<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Ticket</a></div>\n" +
		"<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Customer</a></div>\n" +
		"<div class=\"menu-item px-3\" data-kt-menu-trigger=\"hover\" data-kt-menu-placement=\"right-start\"><a href=\"#\" class=\"menu-link px-3\"><span class=\"menu-title\">New Group</span>\n" +
		"<span class=\"menu-arrow\"></span></a>\n" +
		"<div class=\"menu-sub menu-sub-dropdown w-175px py-4\"><div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Admin Group</a></div>\n" +
		"<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Staff Group</a></div>\n" +
		"<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">Member Group</a></div></div></div>\n" +
		"<div class=\"menu-item px-3\"><a href=\"#\" class=\"menu-link px-3\">New Contact</a></div>\n" +
		"<div class=\"separator mt-3 opacity-75\"></div>\n" +
		"<div class=\"menu-item px-3\"><div class=\"menu-content px-3 py-3\"><a class=\"btn btn-primary btn-sm px-4\" href=\"#\">Generate Reports</a></div></div></div>";

	/// <summary>
	/// The four header cells line up with the four td cells RenderAuthorRow writes, in the same
	/// order.
	/// </summary>
	private const string TableHeadMarkup =
		"<thead><tr class=\"fs-7 fw-bold text-gray-500 border-bottom-0\"><th class=\"p-0 pb-3 min-w-150px text-start\">AUTHOR</th>\n" +
		"<th class=\"p-0 pb-3 min-w-100px text-end pe-13\">CONV.</th>\n" +
		"<th class=\"p-0 pb-3 w-125px text-end pe-7\">CHART</th>\n" +
		"<th class=\"p-0 pb-3 w-50px text-end\">VIEW</th></tr></thead>\n";

	/// <summary>
	/// RenderTabLink appends " active" to this for tab number 1 only.
	/// </summary>
	private const string TabLinkClass =
		"nav-link btn btn-outline btn-flex btn-color-muted btn-active-color-primary flex-column overflow-hidden w-80px h-85px pt-5 pb-2";

	#endregion

	#region Rendering

	/// <summary>
	/// Sequence numbers are fixed literals per source position because Blazor's diffing matches
	/// frames by them. Each loop iteration is wrapped in a region so the helpers can restart their
	/// numbering at 0 without clashing with the numbers used here.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "card card-flush h-xl-100");

		builder.OpenElement(2, "div");
		builder.AddAttribute(3, "class", "card-header pt-5");
		builder.AddMarkupContent(4, HeaderTitleMarkup);
		builder.OpenElement(5, "div");
		builder.AddAttribute(6, "class", "card-toolbar");
		builder.OpenElement(7, "button");
		builder.AddAttribute(8, "class", "btn btn-icon btn-color-gray-500 btn-active-color-primary justify-content-end");
		builder.AddAttribute(9, "data-kt-menu-trigger", "click");
		builder.AddAttribute(10, "data-kt-menu-placement", "bottom-end");
		builder.AddAttribute(11, "data-kt-menu-overflow", "true");
		// The cast makes the icon string render as HTML instead of escaped text.
		builder.AddContent(12, (MarkupString)KTTheme.GetIcon("dots-square", "fs-1 text-gray-300 me-n1", ""));
		// Closing the button first puts the menu markup beside it rather than inside it.
		builder.CloseElement();
		builder.AddMarkupContent(13, QuickActionsMenuMarkup);
		builder.CloseElement();
		// The three closes above end the button, the card-toolbar div and the card-header div, in
		// that order; every OpenElement needs a matching CloseElement.
		builder.CloseElement();

		builder.OpenElement(14, "div");
		builder.AddAttribute(15, "class", "card-body pt-6");

		builder.OpenElement(16, "ul");
		builder.AddAttribute(17, "class", "nav nav-pills nav-pills-custom mb-3");
		// Two passes are needed because all pills belong in the ul and all panes in the
		// tab-content div.
		for (var i = 0; i < Tabs.Length; i++)
		{
			// Reusing the literal 18 on every iteration is expected; the region gives each call
			// its own sequence space.
			builder.OpenRegion(18);
			RenderTabLink(builder, Tabs[i], i + 1);
			builder.CloseRegion();
		}
		builder.CloseElement();

		builder.OpenElement(19, "div");
		builder.AddAttribute(20, "class", "tab-content");
		for (var i = 0; i < Tabs.Length; i++)
		{
			builder.OpenRegion(21);
			RenderTabPane(builder, Tabs[i], i + 1);
			builder.CloseRegion();
		}
		builder.CloseElement();

		// Closes the card-body div, then the outer card div.
		builder.CloseElement();
		builder.CloseElement();
	}

	/// <summary>
	/// For number 2 this writes id kt_stats_widget_16_tab_link_2 and href
	/// #kt_stats_widget_16_tab_2, which must equal the pane id RenderTabPane builds for the same
	/// number so Bootstrap's pill toggle can find the pane.
	/// </summary>
	private void RenderTabLink(RenderTreeBuilder builder, StatsTab tab, int number)
	{
		builder.OpenElement(0, "li");
		builder.AddAttribute(1, "class", "nav-item mb-3 me-3 me-lg-6");
		builder.OpenElement(2, "a");
		// Must agree with RenderTabPane's choice of "show active" for number 1, or the highlighted
		// pill and the visible pane would differ on first load.
		builder.AddAttribute(3, "class", number == 1 ? TabLinkClass + " active" : TabLinkClass);
		builder.AddAttribute(4, "id", $"kt_stats_widget_16_tab_link_{number}");
		builder.AddAttribute(5, "data-bs-toggle", "pill");
		builder.AddAttribute(6, "href", $"#kt_stats_widget_16_tab_{number}");
		builder.OpenElement(7, "div");
		builder.AddAttribute(8, "class", "nav-icon mb-3");
		builder.AddContent(9, (MarkupString)KTTheme.GetIcon(tab.Icon, "fs-1", ""));
		builder.CloseElement();
		builder.OpenElement(10, "span");
		builder.AddAttribute(11, "class", "nav-text text-gray-800 fw-bold fs-6 lh-1");
		// The title is added as text, so it is HTML-escaped.
		builder.AddContent(12, tab.Title);
		builder.CloseElement();
		builder.AddMarkupContent(13, "\n<span class=\"bullet-custom position-absolute bottom-0 w-100 h-4px bg-primary\"></span>");
		builder.CloseElement();
		builder.CloseElement();
	}

	/// <summary>
	/// A tab whose Rows array is empty still gets a pane, with its header row and an empty tbody.
	/// </summary>
	private void RenderTabPane(RenderTreeBuilder builder, StatsTab tab, int number)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", number == 1 ? "tab-pane fade show active" : "tab-pane fade");
		builder.AddAttribute(2, "id", $"kt_stats_widget_16_tab_{number}");
		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "table-responsive");
		builder.OpenElement(5, "table");
		builder.AddAttribute(6, "class", "table table-row-dashed align-middle gs-0 gy-3 my-0");
		builder.AddMarkupContent(7, TableHeadMarkup);
		builder.OpenElement(8, "tbody");
		for (var r = 0; r < tab.Rows.Length; r++)
		{
			builder.OpenRegion(9);
			// The tab number is passed down so chart ids stay distinct across panes.
			RenderAuthorRow(builder, tab.Rows[r], number, r + 1);
			builder.CloseRegion();
		}
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();
	}

	private void RenderAuthorRow(RenderTreeBuilder builder, AuthorRow row, int tabNumber, int rowNumber)
	{
		builder.OpenElement(0, "tr");

		builder.OpenElement(1, "td");
		builder.OpenElement(2, "div");
		builder.AddAttribute(3, "class", "d-flex align-items-center");
		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "class", "symbol symbol-50px me-3");
		builder.OpenElement(6, "img");
		builder.AddAttribute(7, "src", KTTheme.GetAssetPath(row.Avatar));
		// The name-only overload adds class and alt as valueless attributes.
		builder.AddAttribute(8, "class");
		builder.AddAttribute(9, "alt");
		builder.CloseElement();
		builder.CloseElement();
		builder.OpenElement(10, "div");
		builder.AddAttribute(11, "class", "d-flex justify-content-start flex-column");
		builder.OpenElement(12, "a");
		// Every row links to the same profile page, whatever row it is.
		builder.AddAttribute(13, "href", "?page=pages/user-profile/overview");
		builder.AddAttribute(14, "class", "text-gray-800 fw-bold text-hover-primary mb-1 fs-6");
		builder.AddContent(15, row.Name);
		builder.CloseElement();
		builder.OpenElement(16, "span");
		builder.AddAttribute(17, "class", "text-gray-500 fw-semibold d-block fs-7");
		builder.AddContent(18, row.Location);
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();

		builder.OpenElement(19, "td");
		builder.AddAttribute(20, "class", "text-end pe-13");
		builder.OpenElement(21, "span");
		builder.AddAttribute(22, "class", "text-gray-600 fw-bold fs-6");
		builder.AddContent(23, row.Conversion);
		builder.CloseElement();
		builder.CloseElement();

		builder.OpenElement(24, "td");
		builder.AddAttribute(25, "class", "text-end pe-0");
		builder.OpenElement(26, "div");
		// Both numbers are needed for uniqueness: tab 3, row 2 gives kt_table_widget_16_chart_3_2,
		// while the row number alone would repeat in every pane. The div is left empty here.
		builder.AddAttribute(27, "id", $"kt_table_widget_16_chart_{tabNumber}_{rowNumber}");
		builder.AddAttribute(28, "class", "h-50px mt-n8 pe-7");
		builder.AddAttribute(29, "data-kt-chart-color", row.ChartColor);
		builder.CloseElement();
		builder.CloseElement();

		builder.OpenElement(30, "td");
		builder.AddAttribute(31, "class", "text-end");
		builder.OpenElement(32, "a");
		builder.AddAttribute(33, "href", "#");
		builder.AddAttribute(34, "class", "btn btn-sm btn-icon btn-bg-light btn-active-color-primary w-30px h-30px");
		// Same MarkupString cast as the toolbar icon, so the arrow renders as HTML.
		builder.AddContent(35, (MarkupString)KTTheme.GetIcon("black-right", "fs-2 text-gray-500", ""));
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseElement();
	}

	#endregion

	#region Lifecycle methods

	/// <summary>
	/// Runs after Blazor has applied the render to the DOM, so the ids and data attributes written
	/// above already exist when the script starts.
	/// </summary>
	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		// Code should be run after the DOM is fully loaded.
		if (firstRender)
		{
			// Guarded by firstRender, so it runs once per component instance; a missing global
			// function surfaces as a JSException from this await.
			await JS.InvokeVoidAsync("KTTablesWidget16.init");
		}
	}

	#endregion
}
