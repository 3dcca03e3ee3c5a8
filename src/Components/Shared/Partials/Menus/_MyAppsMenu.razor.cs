/*
 * Builds a dropdown panel shaped as a card: a header with the fixed title "My Apps" and a toolbar,
 * then a scrollable body holding a grid of sixteen app tiles. Each tile is a link with a logo and
 * a label. The render tree is written by hand, element by element, and takes values from the
 * injected IKTTheme at each render: one icon's markup for the toolbar button and one asset path
 * per tile image. The toolbar also embeds a _Menu3 child component, so that component's own render
 * output becomes part of this one's.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus;

/// <summary>
/// Declares no parameters and keeps no state of its own, so every render builds the same tree apart
/// from what KTTheme returns. Its content does not depend on the parent or on any earlier render.
/// </summary>
public class _MyAppsMenu : ComponentBase
{
    /// <summary>
    /// Filled by Blazor's property injection when the component is created. No statement in
    /// BuildRenderTree reads it.
    /// </summary>
    [Inject]
    private IJSRuntime JS { get; set; }

    /// <summary>
    /// Filled by property injection before the first render. The service must be registered, or
    /// creating the component fails instead of rendering. It is read on every render: once by
    /// GetIcon and once by GetAssetPath for each of the sixteen tiles.
    /// </summary>
    [Inject]
    private BuildingBlocks.Web.Blazor.NorroTor.Settings.IKTTheme KTTheme { get; set; }

    /// <inheritdoc />
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The integer passed to each builder call is a sequence number that Blazor's diffing pairs
        // across renders. The numbers rise from 0 to 215 and each belongs to one fixed call.
        // Renumbering calls, reusing a number or making the order depend on data would make
        // re-renders rebuild or mismatch nodes. Every OpenElement here is matched by a later
        // CloseElement, which always closes the most recently opened element.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column w-100 w-sm-350px");
        // These data-kt-menu attributes and their string values are written out as they stand. C#
        // never parses or checks them, including the trigger object literal further down.
        __builder.AddAttribute(2, "data-kt-menu", "true");

        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "card");

        __builder.OpenElement(5, "div");
        __builder.AddAttribute(6, "class", "card-header");
        // Markup content is inserted as raw HTML in one frame. The title text and the trailing
        // line breaks and tabs go into the header before the toolbar. Those whitespace strings
        // only become text nodes between elements and change nothing but inline spacing.
        __builder.AddMarkupContent(7, "<div class=\"card-title\">My Apps</div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.OpenElement(8, "div");
        __builder.AddAttribute(9, "class", "card-toolbar");

        // The button is given type="button" so that, inside a form, clicking it does not submit
        // that form.
        __builder.OpenElement(10, "button");
        __builder.AddAttribute(11, "type", "button");
        __builder.AddAttribute(12, "class", "btn btn-sm btn-icon btn-active-light-primary me-n3");
        __builder.AddAttribute(13, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
        __builder.AddAttribute(14, "data-kt-menu-placement", "bottom-end");
        // The cast to MarkupString makes GetIcon's return value render as HTML. Passed as a plain
        // string, the same value would be HTML-encoded and shown as literal text. The button has
        // no text of its own, so this icon is its only content.
        __builder.AddContent(15, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("setting-3", "fs-2", ""));
        // Closes the button, so the whitespace and _Menu3 that follow are siblings of the button
        // inside card-toolbar, not its children.
        __builder.CloseElement();
        __builder.AddMarkupContent(16, "\r\n\t\t\t\t");

        // Adds _Menu3 as a child component with no parameters. It keeps its own instance across
        // re-renders of this menu as long as sequence 17 stays at this position.
        __builder.OpenComponent<BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Menus._Menu3>(17);
        __builder.CloseComponent();

        // Closes card-toolbar. The next CloseElement closes card-header, and the body that follows
        // becomes a sibling of the header inside the card.
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(18, "\r\n\t\t\r\n\t\t\r\n\t\t");

        // Opens the card body. All sixteen tiles below sit inside this element and the two
        // wrappers under it.
        __builder.OpenElement(19, "div");
        __builder.AddAttribute(20, "class", "card-body py-5");

        // The max-height and scroll classes are applied to the wrapper around the grid, so any
        // overflow scrolls within this element and not in the card header.
        __builder.OpenElement(21, "div");
        __builder.AddAttribute(22, "class", "mh-450px scroll-y me-n5 pe-5");

        // col-4 takes four of the twelve grid columns, so three tiles share a line. Sixteen tiles
        // fill five lines, and the sixteenth sits alone on a sixth.
        __builder.OpenElement(23, "div");
        __builder.AddAttribute(24, "class", "row g-2");

        // Each tile below follows the same pattern: a col-4 div, an anchor with href "#", an img
        // whose src comes from KTTheme.GetAssetPath, a whitespace fragment and a label span, each
        // taking twelve sequence numbers. To add a tile, copy the whole pattern and give it new
        // numbers that are greater than those of every call before it.
        __builder.OpenElement(25, "div");
        __builder.AddAttribute(26, "class", "col-4");

        __builder.OpenElement(27, "a");
        __builder.AddAttribute(28, "href", "#");
        __builder.AddAttribute(29, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        // The src is the string GetAssetPath returns for a path relative to the theme's media
        // folder. The image stays empty if that file does not exist there.
        __builder.OpenElement(30, "img");
        __builder.AddAttribute(31, "src", KTTheme.GetAssetPath("media/svg/brand-logos/amazon.svg"));
        __builder.AddAttribute(32, "class", "w-25px h-25px mb-2");
        // The name-only AddAttribute overload sets a bool true value, which renders as an alt
        // attribute with no value.
        __builder.AddAttribute(33, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(34, "\r\n\t\t\t\t\t\t\t");
        // The label is inserted as a raw HTML fragment, so its text is not encoded. Any markup
        // characters added to a label would be parsed as HTML.
        __builder.AddMarkupContent(35, "<span class=\"fw-semibold\">AWS</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        // This whitespace fragment comes between two tile columns, so it becomes a text node
        // inside the row, which has no effect on the column layout.
        __builder.AddMarkupContent(36, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(37, "div");
        __builder.AddAttribute(38, "class", "col-4");

        __builder.OpenElement(39, "a");
        __builder.AddAttribute(40, "href", "#");
        __builder.AddAttribute(41, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(42, "img");
        __builder.AddAttribute(43, "src", KTTheme.GetAssetPath("media/svg/brand-logos/angular-icon-1.svg"));
        __builder.AddAttribute(44, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(45, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(46, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(47, "<span class=\"fw-semibold\">AngularJS</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(48, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(49, "div");
        __builder.AddAttribute(50, "class", "col-4");

        __builder.OpenElement(51, "a");
        __builder.AddAttribute(52, "href", "#");
        __builder.AddAttribute(53, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(54, "img");
        __builder.AddAttribute(55, "src", KTTheme.GetAssetPath("media/svg/brand-logos/atica.svg"));
        __builder.AddAttribute(56, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(57, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(58, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(59, "<span class=\"fw-semibold\">Atica</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(60, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(61, "div");
        __builder.AddAttribute(62, "class", "col-4");

        __builder.OpenElement(63, "a");
        __builder.AddAttribute(64, "href", "#");
        __builder.AddAttribute(65, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(66, "img");
        // Tile labels and logo file names are independent literals. Here the logo path mentions
        // one name and the span reads "Music". Changing either one leaves the other as it is.
        __builder.AddAttribute(67, "src", KTTheme.GetAssetPath("media/svg/brand-logos/beats-electronics.svg"));
        __builder.AddAttribute(68, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(69, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(70, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(71, "<span class=\"fw-semibold\">Music</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(72, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(73, "div");
        __builder.AddAttribute(74, "class", "col-4");

        __builder.OpenElement(75, "a");
        __builder.AddAttribute(76, "href", "#");
        __builder.AddAttribute(77, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(78, "img");
        __builder.AddAttribute(79, "src", KTTheme.GetAssetPath("media/svg/brand-logos/codeigniter.svg"));
        __builder.AddAttribute(80, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(81, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(82, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(83, "<span class=\"fw-semibold\">Codeigniter</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(84, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(85, "div");
        __builder.AddAttribute(86, "class", "col-4");

        __builder.OpenElement(87, "a");
        __builder.AddAttribute(88, "href", "#");
        __builder.AddAttribute(89, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(90, "img");
        __builder.AddAttribute(91, "src", KTTheme.GetAssetPath("media/svg/brand-logos/bootstrap-4.svg"));
        __builder.AddAttribute(92, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(93, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(94, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(95, "<span class=\"fw-semibold\">Bootstrap</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(96, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        // From here the tiles differ only in sequence numbers, asset path and label text. The grid
        // order on screen is the order of these blocks in the method.
        __builder.OpenElement(97, "div");
        __builder.AddAttribute(98, "class", "col-4");

        __builder.OpenElement(99, "a");
        __builder.AddAttribute(100, "href", "#");
        __builder.AddAttribute(101, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(102, "img");
        __builder.AddAttribute(103, "src", KTTheme.GetAssetPath("media/svg/brand-logos/google-tag-manager.svg"));
        __builder.AddAttribute(104, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(105, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(106, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(107, "<span class=\"fw-semibold\">GTM</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(108, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(109, "div");
        __builder.AddAttribute(110, "class", "col-4");

        __builder.OpenElement(111, "a");
        __builder.AddAttribute(112, "href", "#");
        __builder.AddAttribute(113, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(114, "img");
        __builder.AddAttribute(115, "src", KTTheme.GetAssetPath("media/svg/brand-logos/disqus.svg"));
        __builder.AddAttribute(116, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(117, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(118, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(119, "<span class=\"fw-semibold\">Disqus</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(120, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(121, "div");
        __builder.AddAttribute(122, "class", "col-4");

        __builder.OpenElement(123, "a");
        __builder.AddAttribute(124, "href", "#");
        __builder.AddAttribute(125, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(126, "img");
        __builder.AddAttribute(127, "src", KTTheme.GetAssetPath("media/svg/brand-logos/dribbble-icon-1.svg"));
        __builder.AddAttribute(128, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(129, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(130, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(131, "<span class=\"fw-semibold\">Dribble</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(132, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        // The tenth tile starts the fourth line of the grid, because every three col-4 cells fill
        // one line.
        __builder.OpenElement(133, "div");
        __builder.AddAttribute(134, "class", "col-4");

        __builder.OpenElement(135, "a");
        __builder.AddAttribute(136, "href", "#");
        __builder.AddAttribute(137, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(138, "img");
        __builder.AddAttribute(139, "src", KTTheme.GetAssetPath("media/svg/brand-logos/google-play-store.svg"));
        __builder.AddAttribute(140, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(141, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(142, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(143, "<span class=\"fw-semibold\">Play Store</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(144, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(145, "div");
        __builder.AddAttribute(146, "class", "col-4");

        __builder.OpenElement(147, "a");
        __builder.AddAttribute(148, "href", "#");
        __builder.AddAttribute(149, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(150, "img");
        __builder.AddAttribute(151, "src", KTTheme.GetAssetPath("media/svg/brand-logos/google-podcasts.svg"));
        __builder.AddAttribute(152, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(153, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(154, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(155, "<span class=\"fw-semibold\">Podcasts</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(156, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(157, "div");
        __builder.AddAttribute(158, "class", "col-4");

        __builder.OpenElement(159, "a");
        __builder.AddAttribute(160, "href", "#");
        __builder.AddAttribute(161, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(162, "img");
        __builder.AddAttribute(163, "src", KTTheme.GetAssetPath("media/svg/brand-logos/figma-1.svg"));
        __builder.AddAttribute(164, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(165, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(166, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(167, "<span class=\"fw-semibold\">Figma</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(168, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(169, "div");
        __builder.AddAttribute(170, "class", "col-4");

        __builder.OpenElement(171, "a");
        __builder.AddAttribute(172, "href", "#");
        __builder.AddAttribute(173, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(174, "img");
        __builder.AddAttribute(175, "src", KTTheme.GetAssetPath("media/svg/brand-logos/github.svg"));
        __builder.AddAttribute(176, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(177, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(178, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(179, "<span class=\"fw-semibold\">Github</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(180, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(181, "div");
        __builder.AddAttribute(182, "class", "col-4");

        __builder.OpenElement(183, "a");
        __builder.AddAttribute(184, "href", "#");
        __builder.AddAttribute(185, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(186, "img");
        __builder.AddAttribute(187, "src", KTTheme.GetAssetPath("media/svg/brand-logos/gitlab.svg"));
        __builder.AddAttribute(188, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(189, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(190, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(191, "<span class=\"fw-semibold\">Gitlab</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(192, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        __builder.OpenElement(193, "div");
        __builder.AddAttribute(194, "class", "col-4");

        __builder.OpenElement(195, "a");
        __builder.AddAttribute(196, "href", "#");
        __builder.AddAttribute(197, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(198, "img");
        __builder.AddAttribute(199, "src", KTTheme.GetAssetPath("media/svg/brand-logos/instagram-2-1.svg"));
        __builder.AddAttribute(200, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(201, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(202, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(203, "<span class=\"fw-semibold\">Instagram</span>");
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(204, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");

        // Last tile. Its sequence numbers end at 215, the highest in the method. A tile added
        // after it needs numbers above 215 to keep the sequence rising.
        __builder.OpenElement(205, "div");
        __builder.AddAttribute(206, "class", "col-4");

        __builder.OpenElement(207, "a");
        __builder.AddAttribute(208, "href", "#");
        __builder.AddAttribute(209, "class", "d-flex flex-column flex-center text-center text-gray-800 text-hover-primary bg-hover-light rounded py-4 px-3 mb-3");

        __builder.OpenElement(210, "img");
        __builder.AddAttribute(211, "src", KTTheme.GetAssetPath("media/svg/brand-logos/pinterest-p.svg"));
        __builder.AddAttribute(212, "class", "w-25px h-25px mb-2");
        __builder.AddAttribute(213, "alt");
        __builder.CloseElement();
        __builder.AddMarkupContent(214, "\r\n\t\t\t\t\t\t\t");
        __builder.AddMarkupContent(215, "<span class=\"fw-semibold\">Pinterest</span>");
        __builder.CloseElement();

        // Closes the last col-4 div. No whitespace fragment follows, unlike every earlier tile, so
        // the row ends right after this column.
        __builder.CloseElement();
        // Closes the row. The next two calls close the scroll wrapper and then the card body,
        // reversing the three OpenElement calls that began the body.
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.CloseElement();

        // Closes the card opened near the top.
        __builder.CloseElement();
        // Closes the outer menu div. Removing or adding a CloseElement anywhere above shifts which
        // element each later close applies to, so the nesting must be kept balanced when the tree
        // is edited.
        __builder.CloseElement();
    }
}
