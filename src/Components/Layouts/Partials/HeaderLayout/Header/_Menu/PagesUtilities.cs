/*
 * Supplies the utilities pane of the Pages menu: three routes with their titles, rendered by
 * PagesPane as ?page= links in this order.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    public class PagesUtilities : PagesPane
    {
        protected override IEnumerable<(string Page, string Title)> Links => new[]
        {
            ("utilities/modals", "Modals"),
            ("utilities/wizards", "Wizards"),
            ("utilities/search", "Search")
        };
    }
}
