/*
 * Supplies the account pane of the Pages menu: five account routes with their titles, which
 * PagesPane renders as ?page= links in one column.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    public class PagesAccount : PagesPane
    {
        protected override IEnumerable<(string Page, string Title)> Links => new[]
        {
            ("account/overview", "Overview"),
            ("account/settings", "Settings"),
            ("account/security", "Security"),
            ("account/billing", "Billing"),
            ("account/statements", "Statements")
        };
    }
}
