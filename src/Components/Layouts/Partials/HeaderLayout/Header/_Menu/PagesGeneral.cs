/*
 * Supplies the general pane of the Pages menu: six routes under pages/, profile through contact,
 * each paired with the title PagesPane shows for its ?page= link.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    public class PagesGeneral : PagesPane
    {
        protected override IEnumerable<(string Page, string Title)> Links => new[]
        {
            ("pages/user-profile/overview", "User Profile"),
            ("pages/about", "About Us"),
            ("pages/team", "Our Team"),
            ("pages/pricing", "Pricing"),
            ("pages/faq", "FAQ"),
            ("pages/contact", "Contact Us")
        };
    }
}
