/*
 * Renders a fixed, hard-coded search-results panel: a hidden outer div marked
 * data-kt-search-element="results" wrapping a scrollable container. Inside, three category
 * headings (Users, Customers, Projects) are each followed by link rows, five, five and four of
 * them, and every link points to "#". Each row follows one shape, a 40px symbol box followed by a
 * title and subtitle block. The groups differ only in what fills the box: an avatar image, a small
 * logo inside a light label, or theme icon markup. Images and icons come from the injected
 * IKTTheme. Nothing here reads a query or input, and nothing removes the d-none class that hides
 * the panel.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.SidebarLayout.Search.Partials;

/// <summary>
/// A parameterless component, so every render emits the same rows.
/// </summary>
public class _Results : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; }
    /// <summary>
    /// Provides GetAssetPath for the avatar and logo images and GetIcon for the project icons.
    /// </summary>
    [Inject] private IKTTheme KTTheme { get; set; }

    /// <summary>
    /// Sequence numbers run from 0 to 175 as fixed literals for Blazor's diff. A new row needs
    /// numbers that stay unique and keep rising in source order, or the existing rows after it must
    /// be renumbered.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "data-kt-search-element", "results");
        // d-none keeps the whole panel hidden when it is first rendered. Showing it depends on
        // code outside this component changing the class, since no C# logic here toggles it.
        __builder.AddAttribute(2, "class", "d-none");
        __builder.OpenElement(3, "div");
        // scroll-y with mh-200px and mh-lg-350px caps the list height at 200px, and at 350px from
        // lg up, so the fourteen rows scroll instead of stretching the dropdown.
        __builder.AddAttribute(4, "class", "scroll-y mh-200px mh-lg-350px");
        // The heading and the whitespace after it go out as one raw markup frame. Its
        // data-kt-search-element="category-title" attribute is the same on all three headings, so
        // the headings can be told apart only by their text.
        __builder.AddMarkupContent(5, "<h3 class=\"fs-5 text-muted m-0 pb-5\" data-kt-search-element=\"category-title\">Users</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
        // Users row pattern: an anchor with a 40px symbol div holding an avatar image, then a
        // markup block for the name and role. The same pattern repeats for each row below with
        // only the image path and text changing.
        __builder.OpenElement(6, "a");
        __builder.AddAttribute(7, "href", "#");
        __builder.AddAttribute(8, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(9, "div");
        __builder.AddAttribute(10, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(11, "img");
        __builder.AddAttribute(12, "src", KTTheme.GetAssetPath("media/avatars/300-6.jpg"));
        // The name-only AddAttribute overload adds alt as a boolean attribute with no text, so
        // none of the images in this panel carries a description.
        __builder.AddAttribute(13, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(14, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        // Title and subtitle are hard-coded in a single raw markup frame, not bound to any data.
        // Because it is markup, its text is inserted as HTML rather than encoded.
        __builder.AddMarkupContent(15, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Karina Clark</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Marketing Manager</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(16, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(17, "a");
        __builder.AddAttribute(18, "href", "#");
        __builder.AddAttribute(19, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(20, "div");
        __builder.AddAttribute(21, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(22, "img");
        // Each avatar row differs from the one before only in this asset path and the markup text,
        // while its sequence numbers keep climbing by the same step of eleven.
        __builder.AddAttribute(23, "src", KTTheme.GetAssetPath("media/avatars/300-2.jpg"));
        __builder.AddAttribute(24, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(25, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(26, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Olivia Bold</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Software Engineer</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(27, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(28, "a");
        __builder.AddAttribute(29, "href", "#");
        __builder.AddAttribute(30, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(31, "div");
        __builder.AddAttribute(32, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(33, "img");
        __builder.AddAttribute(34, "src", KTTheme.GetAssetPath("media/avatars/300-9.jpg"));
        __builder.AddAttribute(35, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(36, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(37, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Ana Clark</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">UI/UX Designer</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(38, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(39, "a");
        __builder.AddAttribute(40, "href", "#");
        __builder.AddAttribute(41, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(42, "div");
        __builder.AddAttribute(43, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(44, "img");
        __builder.AddAttribute(45, "src", KTTheme.GetAssetPath("media/avatars/300-14.jpg"));
        __builder.AddAttribute(46, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(47, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(48, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Nick Pitola</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Art Director</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(49, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(50, "a");
        __builder.AddAttribute(51, "href", "#");
        __builder.AddAttribute(52, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(53, "div");
        __builder.AddAttribute(54, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(55, "img");
        __builder.AddAttribute(56, "src", KTTheme.GetAssetPath("media/avatars/300-11.jpg"));
        __builder.AddAttribute(57, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(58, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(59, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Edward Kulnic</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">System Administrator</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(60, "\r\n\t\t\r\n\t\t\r\n\t\t");
        // Unlike the first heading, this heading adds pt-5 so it is spaced away from the last
        // Users row; the Projects heading does the same.
        __builder.AddMarkupContent(61, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Customers</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
        // Customers rows wrap a logo image inside an extra symbol-label span with bg-light, so the
        // 40px symbol shows a light square around a smaller image.
        __builder.OpenElement(62, "a");
        __builder.AddAttribute(63, "href", "#");
        __builder.AddAttribute(64, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(65, "div");
        __builder.AddAttribute(66, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(67, "span");
        __builder.AddAttribute(68, "class", "symbol-label bg-light");
        __builder.OpenElement(69, "img");
        // w-20px h-20px shrinks the logo to half the 40px symbol, leaving the light label visible
        // around it.
        __builder.AddAttribute(70, "class", "w-20px h-20px");
        // Logo paths go through GetAssetPath like the avatars, so the same asset base applies to
        // both groups.
        __builder.AddAttribute(71, "src", KTTheme.GetAssetPath("media/svg/brand-logos/volicity-9.svg"));
        __builder.AddAttribute(72, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(73, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(74, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Company Rbranding</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">UI Design</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(75, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(76, "a");
        __builder.AddAttribute(77, "href", "#");
        __builder.AddAttribute(78, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(79, "div");
        __builder.AddAttribute(80, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(81, "span");
        __builder.AddAttribute(82, "class", "symbol-label bg-light");
        __builder.OpenElement(83, "img");
        __builder.AddAttribute(84, "class", "w-20px h-20px");
        __builder.AddAttribute(85, "src", KTTheme.GetAssetPath("media/svg/brand-logos/tvit.svg"));
        __builder.AddAttribute(86, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(87, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(88, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Company Re-branding</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Web Development</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(89, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(90, "a");
        __builder.AddAttribute(91, "href", "#");
        __builder.AddAttribute(92, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(93, "div");
        __builder.AddAttribute(94, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(95, "span");
        __builder.AddAttribute(96, "class", "symbol-label bg-light");
        __builder.OpenElement(97, "img");
        __builder.AddAttribute(98, "class", "w-20px h-20px");
        // This row takes its image from the misc folder rather than brand-logos, but otherwise
        // keeps the same markup as the other customer rows.
        __builder.AddAttribute(99, "src", KTTheme.GetAssetPath("media/svg/misc/infography.svg"));
        __builder.AddAttribute(100, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(101, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(102, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Business Analytics App</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Administration</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(103, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(104, "a");
        __builder.AddAttribute(105, "href", "#");
        __builder.AddAttribute(106, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(107, "div");
        __builder.AddAttribute(108, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(109, "span");
        __builder.AddAttribute(110, "class", "symbol-label bg-light");
        __builder.OpenElement(111, "img");
        __builder.AddAttribute(112, "class", "w-20px h-20px");
        __builder.AddAttribute(113, "src", KTTheme.GetAssetPath("media/svg/brand-logos/leaf.svg"));
        __builder.AddAttribute(114, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(115, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(116, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">EcoLeaf App Launch</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Marketing</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(117, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(118, "a");
        __builder.AddAttribute(119, "href", "#");
        __builder.AddAttribute(120, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(121, "div");
        __builder.AddAttribute(122, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(123, "span");
        __builder.AddAttribute(124, "class", "symbol-label bg-light");
        __builder.OpenElement(125, "img");
        __builder.AddAttribute(126, "class", "w-20px h-20px");
        __builder.AddAttribute(127, "src", KTTheme.GetAssetPath("media/svg/brand-logos/tower.svg"));
        __builder.AddAttribute(128, "alt");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(129, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(130, "<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Tower Group Website</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Google Adwords</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(131, "\r\n\t\t\r\n\t\t\r\n\t\t");
        // The Projects heading starts the last group, whose rows replace images with theme icons.
        __builder.AddMarkupContent(132, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Projects</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(133, "a");
        __builder.AddAttribute(134, "href", "#");
        __builder.AddAttribute(135, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(136, "div");
        __builder.AddAttribute(137, "class", "symbol symbol-40px me-4");
        // Project rows keep the symbol-label span but put icon markup in it instead of an img
        // element, so they add no alt attribute.
        __builder.OpenElement(138, "span");
        __builder.AddAttribute(139, "class", "symbol-label bg-light");
        // The icon string is cast to MarkupString and inserted as raw HTML; the extra text-primary
        // class colours these icons, unlike the muted navbar icons.
        __builder.AddContent(140, (MarkupString)KTTheme.GetIcon("notepad", "fs-2 text-primary"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(141, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        // This text wrapper is only d-flex flex-column, without the justify-content-start and
        // fw-semibold classes used in the Users and Customers rows. The subtitle is a literal
        // string here, not a value looked up from anywhere.
        __builder.AddMarkupContent(142, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Si-Fi Project by AU Themes</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#45670</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(143, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(144, "a");
        __builder.AddAttribute(145, "href", "#");
        __builder.AddAttribute(146, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(147, "div");
        __builder.AddAttribute(148, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(149, "span");
        __builder.AddAttribute(150, "class", "symbol-label bg-light");
        __builder.AddContent(151, (MarkupString)KTTheme.GetIcon("frame", "fs-2 text-primary"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(152, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(153, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Shopix Mobile App Planning</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#45690</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(154, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(155, "a");
        __builder.AddAttribute(156, "href", "#");
        __builder.AddAttribute(157, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(158, "div");
        __builder.AddAttribute(159, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(160, "span");
        __builder.AddAttribute(161, "class", "symbol-label bg-light");
        // The message-text-2 icon also appears on the chat toggle in the navbar, and here it is
        // styled only by the classes passed in.
        __builder.AddContent(162, (MarkupString)KTTheme.GetIcon("message-text-2", "fs-2 text-primary"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(163, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(164, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Finance Monitoring SAAS Discussion</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#21090</span></div>");
        __builder.CloseElement();
        __builder.AddMarkupContent(165, "\r\n\t\t\r\n\t\t\r\n\t\t");
        __builder.OpenElement(166, "a");
        __builder.AddAttribute(167, "href", "#");
        __builder.AddAttribute(168, "class", "d-flex text-gray-900 text-hover-primary align-items-center mb-5");
        __builder.OpenElement(169, "div");
        __builder.AddAttribute(170, "class", "symbol symbol-40px me-4");
        __builder.OpenElement(171, "span");
        __builder.AddAttribute(172, "class", "symbol-label bg-light");
        __builder.AddContent(173, (MarkupString)KTTheme.GetIcon("profile-circle", "fs-2 text-primary"));
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(174, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        __builder.AddMarkupContent(175, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Dashboard Analitics Launch</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#34560</span></div>");
        __builder.CloseElement();
        // Closes the scroll container opened at sequence 3.
        __builder.CloseElement();
        // Closes the outer results div from sequence 0. Each OpenElement in this method is matched
        // by a CloseElement, and any added row must keep the opens and closes balanced so the tree
        // nests correctly.
        __builder.CloseElement();
    }
}
