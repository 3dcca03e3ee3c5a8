/*
 * Renders a fixed notification dropdown as a card: a heading, one row per entry of a static list,
 * and a footer link to the account activity page. Each row's icon comes from the theme's GetIcon
 * and is emitted as raw markup, while the title and time are added as plain text.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

/// <summary>
/// Dropdown beside the navbar's notification-status trigger: a heading, the latest notifications
/// and a link to all of them.
/// </summary>
public class _NotificationsMenu : ComponentBase
{
    /// <summary>
    /// Each entry is an icon name, a title and an age label; the loop renders them in this order.
    /// </summary>
    private static readonly (string Icon, string Title, string Time)[] Notifications =
    {
        ("sms", "New message from Sean Bean", "5 min"),
        ("bank", "Payment received", "2 hrs"),
        ("chart", "Weekly report is ready", "1 day"),
        ("laptop", "New device signed in", "3 days"),
    };

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column w-350px w-lg-375px");
        builder.AddAttribute(2, "data-kt-menu", "true");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "card");
        builder.AddMarkupContent(5, "<div class=\"card-header\"><div class=\"card-title\">Notifications</div></div>");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "card-body py-5");
        // The loop reuses sequences 8 to 20 on each pass, which works because every row has the
        // same shape.
        foreach (var notification in Notifications)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "d-flex flex-stack py-4");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "d-flex align-items-center");
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "class", "symbol-label bg-light-primary me-4 p-2");
            // No type is passed, so GetIcon uses the configured IconType; for duotone it adds one
            // path span per count listed for the name in icons.json.
            builder.AddContent(14, (MarkupString)KTTheme.GetIcon(notification.Icon, "fs-2 text-primary"));
            builder.CloseElement();
            builder.OpenElement(15, "span");
            builder.AddAttribute(16, "class", "fs-6 text-gray-800 fw-bold");
            builder.AddContent(17, notification.Title);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(18, "span");
            builder.AddAttribute(19, "class", "badge badge-light fs-8");
            builder.AddContent(20, notification.Time);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        // Comes after the body is closed, so the footer sits below the list inside the card.
        builder.AddMarkupContent(21, "<div class=\"card-footer py-3 text-center\"><a href=\"?page=account/activity\" class=\"btn btn-color-gray-600 btn-active-color-primary\">View All</a></div>");
        builder.CloseElement();
        builder.CloseElement();
    }
}
