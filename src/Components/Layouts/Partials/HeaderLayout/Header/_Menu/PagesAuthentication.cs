/*
 * Supplies the authentication pane of the Pages menu: five sign-in and password routes, each
 * paired with its title, for PagesPane to render as ?page= links in this order.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    public class PagesAuthentication : PagesPane
    {
        protected override IEnumerable<(string Page, string Title)> Links => new[]
        {
            ("authentication/sign-in", "Sign In"),
            ("authentication/sign-up", "Sign Up"),
            ("authentication/two-factor", "Two-Factor"),
            ("authentication/reset-password", "Reset Password"),
            ("authentication/new-password", "New Password")
        };
    }
}
