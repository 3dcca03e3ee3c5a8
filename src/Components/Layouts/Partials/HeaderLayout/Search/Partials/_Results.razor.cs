/*
 * Renders the search results panel, hidden by default, with three fixed groups in order: users,
 * customers and projects. Each group is a category heading followed by one link row per entry of
 * its static table, with whitespace markup between rows. Every row is built by OpenLink, then a
 * group-specific builder for the symbol content, then CloseLink, which closes the symbol div,
 * appends the title and subtitle, and closes the link. Because these three calls share one element
 * nesting, a row is only well formed when they run in that order. Images resolve through the
 * theme's asset path, and project icons come from its icon markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Search.Partials;

public class _Results : ComponentBase
{
    private const string ItemGap = "\r\n\t\t\r\n\t\t\r\n\t\t";
    private const string DetailsGap = "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t";
    /// <summary>
    /// Users and customers get the justified details column, while projects use the plainer
    /// ProjectDetailsClass.
    /// </summary>
    private const string NamedDetailsClass = "d-flex flex-column justify-content-start fw-semibold";
    private const string ProjectDetailsClass = "d-flex flex-column";

    /// <summary>
    /// Avatar paths are relative and go through KTTheme.GetAssetPath before being used as an img
    /// src.
    /// </summary>
    private static readonly (string Avatar, string Name, string Role)[] Users =
    {
        ("media/avatars/300-6.jpg", "Mira Holt", "Marketing Manager"),
        ("media/avatars/300-2.jpg", "Jana Weller", "Software Engineer"),
        ("media/avatars/300-9.jpg", "Lena Ostrow", "UI/UX Designer"),
        ("media/avatars/300-14.jpg", "Tomas Brenner", "Art Director"),
        ("media/avatars/300-11.jpg", "Paul Varga", "System Administrator"),
    };

    private static readonly (string Logo, string Title, string Category)[] Customers =
    {
        ("media/svg/brand-logos/volicity-9.svg", "Company Rbranding", "UI Design"),
        ("media/svg/brand-logos/tvit.svg", "Company Re-branding", "Web Development"),
        ("media/svg/misc/infography.svg", "Business Analytics App", "Administration"),
        ("media/svg/brand-logos/leaf.svg", "EcoLeaf App Launch", "Marketing"),
        ("media/svg/brand-logos/tower.svg", "Tower Group Website", "Google Adwords"),
    };

    private static readonly (string Icon, string Title, string Number)[] Projects =
    {
        ("notepad", "Si-Fi Project by AU Themes", "#45670"),
        ("frame", "Shopix Mobile App Planning", "#45690"),
        ("message-text-2", "Finance Monitoring SAAS Discussion", "#21090"),
        ("profile-circle", "Dashboard Analitics Launch", "#34560"),
    };

    [Inject]
    IJSRuntime JS { get; set; } = default!;
    [Inject]
    Settings.IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "data-kt-search-element", "results");
        builder.AddAttribute(2, "class", "d-none");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "scroll-y mh-200px mh-lg-350px");

        builder.AddMarkupContent(5, CategoryTitle("Users", "m-0 pb-5"));
        for (var i = 0; i < Users.Length; i++)
        {
            // Each row sits in its own region, so the helpers' fixed sequence numbers (1 to 11,
            // plus 20 and 21) can repeat on every iteration. The three loops use the distinct
            // outer numbers 6, 9 and 12.
            builder.OpenRegion(6);
            if (i > 0)
            {
                builder.AddMarkupContent(0, ItemGap);
            }
            BuildUser(builder, Users[i].Avatar, Users[i].Name, Users[i].Role);
            builder.CloseRegion();
        }

        // This gap separates the next heading from the last row of the previous group.
        // CategoryTitle adds the gap after its own heading.
        builder.AddMarkupContent(7, ItemGap);
        builder.AddMarkupContent(8, CategoryTitle("Customers", "m-0 pt-5 pb-5"));
        for (var i = 0; i < Customers.Length; i++)
        {
            builder.OpenRegion(9);
            if (i > 0)
            {
                builder.AddMarkupContent(0, ItemGap);
            }
            BuildCustomer(builder, Customers[i].Logo, Customers[i].Title, Customers[i].Category);
            builder.CloseRegion();
        }

        builder.AddMarkupContent(10, ItemGap);
        builder.AddMarkupContent(11, CategoryTitle("Projects", "m-0 pt-5 pb-5"));
        for (var i = 0; i < Projects.Length; i++)
        {
            builder.OpenRegion(12);
            if (i > 0)
            {
                builder.AddMarkupContent(0, ItemGap);
            }
            BuildProject(builder, Projects[i].Icon, Projects[i].Title, Projects[i].Number);
            builder.CloseRegion();
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Returns the heading markup followed by ItemGap, so the first row of a group needs no leading
    /// gap, which matches the i &gt; 0 check in each loop.
    /// </summary>
    private static string CategoryTitle(string title, string spacing)
    {
        return "<h3 class=\"fs-5 text-muted " + spacing + "\" data-kt-search-element=\"category-title\">" + title + "</h3>" + ItemGap;
    }

    private void BuildUser(RenderTreeBuilder builder, string avatar, string name, string role)
    {
        OpenLink(builder);
        builder.OpenElement(6, "img");
        builder.AddAttribute(7, "src", KTTheme.GetAssetPath(avatar));
        // The overload without a value adds alt with no explicit value.
        builder.AddAttribute(8, "alt");
        builder.CloseElement();
        CloseLink(builder, NamedDetailsClass, name, role);
    }

    private void BuildCustomer(RenderTreeBuilder builder, string logo, string title, string category)
    {
        OpenLink(builder);
        builder.OpenElement(6, "span");
        builder.AddAttribute(7, "class", "symbol-label bg-light");
        builder.OpenElement(8, "img");
        builder.AddAttribute(9, "class", "w-20px h-20px");
        builder.AddAttribute(10, "src", KTTheme.GetAssetPath(logo));
        builder.AddAttribute(11, "alt");
        builder.CloseElement();
        builder.CloseElement();
        CloseLink(builder, NamedDetailsClass, title, category);
    }

    private void BuildProject(RenderTreeBuilder builder, string icon, string title, string number)
    {
        OpenLink(builder);
        builder.OpenElement(6, "span");
        builder.AddAttribute(7, "class", "symbol-label bg-light");
        // The cast to MarkupString makes the theme's icon HTML render unescaped.
        builder.AddContent(8, (MarkupString)KTTheme.GetIcon(icon, "fs-2 text-primary", ""));
        builder.CloseElement();
        CloseLink(builder, ProjectDetailsClass, title, number);
    }

    /// <summary>
    /// Opens two elements, the anchor and the symbol div, and leaves both open for the caller to
    /// fill with the symbol content. CloseLink must follow to close them.
    /// </summary>
    private static void OpenLink(RenderTreeBuilder builder)
    {
        builder.OpenElement(1, "a");
        builder.AddAttribute(2, "href", "#");
        builder.AddAttribute(3, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "symbol symbol-40px me-4");
    }

    /// <summary>
    /// The first CloseElement closes the symbol div opened by OpenLink, the details block is then
    /// added inside the anchor, and the last CloseElement closes the anchor. Sequence numbers 20
    /// and 21 sit above the callers' 6 to 11 within the same region.
    /// </summary>
    private static void CloseLink(RenderTreeBuilder builder, string detailsClass, string title, string subtitle)
    {
        builder.CloseElement();
        builder.AddMarkupContent(20, DetailsGap);
        builder.AddMarkupContent(21, "<div class=\"" + detailsClass + "\"><span class=\"fs-6 fw-semibold\">" + title + "</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">" + subtitle + "</span></div>");
        builder.CloseElement();
    }
}
