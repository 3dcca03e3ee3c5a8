/*
 * Renders one step of a create-project stepper as a fixed block of markup: a heading, an invite
 * text box, a scrollable list of member rows, a settings toggle and a pair of step buttons. Each
 * member row has an avatar, a name and contact block, and a role drop-down. The only values worked
 * out at render time are avatar image URLs, each returned by the injected theme service's
 * GetAssetPath. The class has no fields, parameters or event handlers, so whatever the user types,
 * selects or toggles stays in the browser DOM and is never read back into C#.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateProject.Steps
{
    /// <summary>
    /// Derives straight from ComponentBase and overrides BuildRenderTree rather than using a
    /// template file, so all markup is expressed as builder calls. With no [Parameter] properties,
    /// a parent can place this component but cannot pass it a member list or receive the chosen
    /// roles back.
    /// </summary>
    public class _Team : ComponentBase
    {
		/// <summary>
		/// Builds the whole step in one straight pass with no branches or loops, so every render
		/// yields the same frames apart from the avatar URLs. The integer in each builder call is a
		/// sequence number the renderer uses to match frames between renders. Here they run from 0
		/// to 476 in source order. Give any inserted element fresh, still-increasing numbers rather
		/// than reusing a neighbour's, or the diff may pair unrelated frames.
		/// </summary>
		protected override void BuildRenderTree( RenderTreeBuilder __builder  ) 
		{
            // Outermost wrapper; the data-kt-stepper-element attribute with value content marks it
            // as one content panel of a stepper. It stays open until the last CloseElement in the
            // method, so nothing may be emitted after that call.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-stepper-element", "content");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "w-100");
            // Heading and help text contain nothing computed, so they go out as a single markup
            // frame. The renderer inserts such strings as raw HTML without encoding, so any value
            // later spliced into one of these strings would need its own escaping.
            __builder.AddMarkupContent(4, "<div class=\"pb-12\"><h1 class=\"fw-bold text-gray-900\">Build a Team</h1>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"text-muted fw-semibold fs-4\">If you need more info, please check \r\n\t\t\t<a href=\"#\" class=\"link-primary\">Project Guidelines</a></div></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // The invite box has a name attribute but no value binding and no input handler, so
            // typed text exists only in the browser. Because this frame never changes between
            // renders, a re-render does not clear what the user typed.
            __builder.AddMarkupContent(5, "<div class=\"mb-8\"><label class=\"fs-6 fw-semibold mb-2\">Invite Teammates</label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<input type=\"text\" class=\"form-control form-control-solid\" placeholder=\"Add project memnbers by name or email..\" name=\"invite_teammates\"></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "mb-8");
            // Section label for the member list, emitted together with the indentation text that
            // follows it.
            __builder.AddMarkupContent(8, "<div class=\"fs-6 fw-semibold mb-2\">Team Members</div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            __builder.OpenElement(9, "div");
            // Scroll container holding every member row; its classes name a maximum height and
            // vertical scrolling. Ten image rows at 31 sequence numbers each plus seven letter
            // rows at 22 each use 464 numbers, taking the count from 11 through 474. It is closed
            // by the first of the two CloseElement calls after the last row.
            __builder.AddAttribute(10, "class", "mh-300px scroll-y me-n7 pe-7");
            __builder.OpenElement(11, "div");
            // First of seventeen member rows. Every row except the last carries the dashed
            // bottom-border classes that draw separators between entries. The final row, opened
            // with sequence 444, omits them.
            __builder.AddAttribute(12, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "class", "d-flex align-items-center");
            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "symbol symbol-35px symbol-circle");
            // Image-avatar rows are built with separate OpenElement and AddAttribute calls because
            // the src value is a C# expression evaluated on each render. Rows with only literal
            // content fold their avatar and name into one markup string instead. Turning a letter
            // row into an image row therefore means splitting its string into element calls.
            __builder.OpenElement(17, "img");
            __builder.AddAttribute(18, "alt", "Pic");
            // GetAssetPath receives a path under the theme's media folder, and its return value is
            // used unchanged as src. When no IKTTheme service is registered, [Inject] makes
            // component activation throw before any render. The ! only quiets the nullable warning
            // on the optional property type.
            __builder.AddAttribute(19, "src", KTTheme!.GetAssetPath("media/avatars/300-6.jpg"));
            // Two closes in a row end the img and then the circular symbol wrapper. Although img
            // is a void element in HTML, the builder still needs an explicit CloseElement for it
            // to keep opens and closes balanced.
            __builder.CloseElement();
            __builder.CloseElement();
            // The "\r\n\t" strings scattered between elements reproduce the original line breaks
            // and indentation as text nodes. Between inline content they can show as a single
            // space, so removing them may shift spacing slightly but changes no structure.
            __builder.AddMarkupContent(20, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            // Name link and muted contact line are literal text placed beside the avatar. Changing
            // a member therefore means editing this string; nothing is looked up or formatted.
            __builder.AddMarkupContent(21, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Alice Morton</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">alice@firm.example</div></div>");
            // Ends the avatar-and-name group opened with sequence 13 but leaves the row open, so
            // the role selector that follows becomes the row's second child.
            __builder.CloseElement();
            __builder.AddMarkupContent(22, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(23, "div");
            __builder.AddAttribute(24, "class", "ms-2 w-100px");
            // Role selector with no binding and no change handler. The data-control and
            // data-hide-search attributes are plain attributes that nothing in this class reads,
            // so any enhancement of the control and any handling of the chosen value happen
            // outside this render tree.
            __builder.OpenElement(25, "select");
            __builder.AddAttribute(26, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(27, "data-control", "select2");
            __builder.AddAttribute(28, "data-hide-search", "true");
            // Across every row, option values 1, 2 and 3 carry the labels Guest, Owner and Can
            // Edit; only the placement of the selected attribute differs. Keep that value-to-label
            // pairing identical in every row so all selectors mean the same thing.
            __builder.OpenElement(29, "option");
            __builder.AddAttribute(30, "value", "1");
            __builder.AddContent(31, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(32, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(33, "option");
            __builder.AddAttribute(34, "value", "2");
            // The first row preselects Owner. The selected attribute applies when the element is
            // first created; since the frame is identical on later renders, Blazor never resets
            // the user's current choice and never learns what it is.
            __builder.AddAttribute(35, "selected", "selected");
            __builder.AddContent(36, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(37, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(38, "option");
            __builder.AddAttribute(39, "value", "3");
            __builder.AddContent(40, "Can Edit");
            __builder.CloseElement();
            // Three closes end the select, its w-100px wrapper and the row, in that order. The
            // whitespace frame at sequence 41 then lands inside the scroll container, between
            // rows.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(41, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Second row, and the first with a letter badge in place of a photo. Avatar, name and
            // contact are all literal, so the whole left side is the single markup frame at
            // sequence 44. The selector after it is built call by call, the same way as in image
            // rows.
            __builder.OpenElement(42, "div");
            __builder.AddAttribute(43, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            // The badge pairs a light background with the matching text colour, danger here. Other
            // letter rows use warning, primary, info and success. The colour and the letter are
            // fixed per row in this string, not derived from the name.
            __builder.AddMarkupContent(44, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-danger text-danger fw-semibold\">M</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Mara Lind</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">mara@mail.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(45, "div");
            __builder.AddAttribute(46, "class", "ms-2 w-100px");
            __builder.OpenElement(47, "select");
            __builder.AddAttribute(48, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(49, "data-control", "select2");
            __builder.AddAttribute(50, "data-hide-search", "true");
            __builder.OpenElement(51, "option");
            __builder.AddAttribute(52, "value", "1");
            // The second row preselects Guest, so its selected attribute sits on value 1. Across
            // all rows, each select marks exactly one option.
            __builder.AddAttribute(53, "selected", "selected");
            __builder.AddContent(54, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(56, "option");
            __builder.AddAttribute(57, "value", "2");
            __builder.AddContent(58, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(59, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(60, "option");
            __builder.AddAttribute(61, "value", "3");
            __builder.AddContent(62, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(63, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Third row, back to the image form: the same nesting as the first row, with its
            // numbers shifted up to start at 64.
            __builder.OpenElement(64, "div");
            __builder.AddAttribute(65, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(66, "div");
            __builder.AddAttribute(67, "class", "d-flex align-items-center");
            __builder.OpenElement(68, "div");
            __builder.AddAttribute(69, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(70, "img");
            __builder.AddAttribute(71, "alt", "Pic");
            // Same lookup as the first row with a different file. Ten of the seventeen rows use
            // image avatars, so each render makes ten GetAssetPath calls.
            __builder.AddAttribute(72, "src", KTTheme.GetAssetPath("media/avatars/300-1.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(73, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(74, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Tom Baker</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">tom@team.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(75, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(76, "div");
            __builder.AddAttribute(77, "class", "ms-2 w-100px");
            __builder.OpenElement(78, "select");
            __builder.AddAttribute(79, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(80, "data-control", "select2");
            __builder.AddAttribute(81, "data-hide-search", "true");
            __builder.OpenElement(82, "option");
            __builder.AddAttribute(83, "value", "1");
            __builder.AddContent(84, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(85, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(86, "option");
            __builder.AddAttribute(87, "value", "2");
            __builder.AddContent(88, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(89, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(90, "option");
            __builder.AddAttribute(91, "value", "3");
            // The third row preselects Can Edit (value 3), the third role pattern alongside Owner
            // and Guest.
            __builder.AddAttribute(92, "selected", "selected");
            __builder.AddContent(93, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(94, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Fourth row, image form; its numbers start at 95, which is 31 after the previous
            // image row's start at 64.
            __builder.OpenElement(95, "div");
            __builder.AddAttribute(96, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(97, "div");
            __builder.AddAttribute(98, "class", "d-flex align-items-center");
            __builder.OpenElement(99, "div");
            __builder.AddAttribute(100, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(101, "img");
            __builder.AddAttribute(102, "alt", "Pic");
            __builder.AddAttribute(103, "src", KTTheme.GetAssetPath("media/avatars/300-5.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(104, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(105, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Hugo Park</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">hugo@studio.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(106, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(107, "div");
            __builder.AddAttribute(108, "class", "ms-2 w-100px");
            __builder.OpenElement(109, "select");
            __builder.AddAttribute(110, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(111, "data-control", "select2");
            __builder.AddAttribute(112, "data-hide-search", "true");
            __builder.OpenElement(113, "option");
            __builder.AddAttribute(114, "value", "1");
            __builder.AddContent(115, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(116, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(117, "option");
            __builder.AddAttribute(118, "value", "2");
            // The fourth row preselects Owner, like the first row.
            __builder.AddAttribute(119, "selected", "selected");
            __builder.AddContent(120, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(121, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(122, "option");
            __builder.AddAttribute(123, "value", "3");
            __builder.AddContent(124, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(125, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Fifth row, image form, starting at sequence 126.
            __builder.OpenElement(126, "div");
            __builder.AddAttribute(127, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(128, "div");
            __builder.AddAttribute(129, "class", "d-flex align-items-center");
            __builder.OpenElement(130, "div");
            __builder.AddAttribute(131, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(132, "img");
            __builder.AddAttribute(133, "alt", "Pic");
            __builder.AddAttribute(134, "src", KTTheme.GetAssetPath("media/avatars/300-25.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(135, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(136, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Victor Hale</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">victor@trade.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(137, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(138, "div");
            __builder.AddAttribute(139, "class", "ms-2 w-100px");
            __builder.OpenElement(140, "select");
            __builder.AddAttribute(141, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(142, "data-control", "select2");
            __builder.AddAttribute(143, "data-hide-search", "true");
            __builder.OpenElement(144, "option");
            __builder.AddAttribute(145, "value", "1");
            __builder.AddContent(146, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(147, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(148, "option");
            __builder.AddAttribute(149, "value", "2");
            __builder.AddContent(150, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(151, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(152, "option");
            __builder.AddAttribute(153, "value", "3");
            // The fifth row preselects Can Edit.
            __builder.AddAttribute(154, "selected", "selected");
            __builder.AddContent(155, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(156, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Sixth row, letter form, starting at sequence 157; it spans 22 numbers, through the
            // whitespace frame at 178.
            __builder.OpenElement(157, "div");
            __builder.AddAttribute(158, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            // Warning-coloured badge. As with every letter row, the avatar, name and contact
            // travel as one raw HTML string.
            __builder.AddMarkupContent(159, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-warning text-warning fw-semibold\">C</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Nina Carver</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">nina@shop.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(160, "div");
            __builder.AddAttribute(161, "class", "ms-2 w-100px");
            __builder.OpenElement(162, "select");
            __builder.AddAttribute(163, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(164, "data-control", "select2");
            __builder.AddAttribute(165, "data-hide-search", "true");
            __builder.OpenElement(166, "option");
            __builder.AddAttribute(167, "value", "1");
            __builder.AddContent(168, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(169, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(170, "option");
            __builder.AddAttribute(171, "value", "2");
            // The sixth row preselects Owner.
            __builder.AddAttribute(172, "selected", "selected");
            __builder.AddContent(173, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(174, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(175, "option");
            __builder.AddAttribute(176, "value", "3");
            __builder.AddContent(177, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(178, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Seventh row, image form. Its avatar path and text appear again in the final row;
            // nothing here removes duplicates, so both render as separate entries.
            __builder.OpenElement(179, "div");
            __builder.AddAttribute(180, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(181, "div");
            __builder.AddAttribute(182, "class", "d-flex align-items-center");
            __builder.OpenElement(183, "div");
            __builder.AddAttribute(184, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(185, "img");
            __builder.AddAttribute(186, "alt", "Pic");
            __builder.AddAttribute(187, "src", KTTheme.GetAssetPath("media/avatars/300-9.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(188, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(189, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">George Ward</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">g.ward@firm.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(190, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(191, "div");
            __builder.AddAttribute(192, "class", "ms-2 w-100px");
            __builder.OpenElement(193, "select");
            __builder.AddAttribute(194, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(195, "data-control", "select2");
            __builder.AddAttribute(196, "data-hide-search", "true");
            __builder.OpenElement(197, "option");
            __builder.AddAttribute(198, "value", "1");
            __builder.AddContent(199, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(200, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(201, "option");
            __builder.AddAttribute(202, "value", "2");
            __builder.AddContent(203, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(204, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(205, "option");
            __builder.AddAttribute(206, "value", "3");
            // The seventh row preselects Can Edit.
            __builder.AddAttribute(207, "selected", "selected");
            __builder.AddContent(208, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(209, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Eighth row, letter form with a danger-coloured badge, all in the markup frame at
            // sequence 212.
            __builder.OpenElement(210, "div");
            __builder.AddAttribute(211, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.AddMarkupContent(212, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-danger text-danger fw-semibold\">O</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Opal Hart</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">opal@corp.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(213, "div");
            __builder.AddAttribute(214, "class", "ms-2 w-100px");
            __builder.OpenElement(215, "select");
            __builder.AddAttribute(216, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(217, "data-control", "select2");
            __builder.AddAttribute(218, "data-hide-search", "true");
            __builder.OpenElement(219, "option");
            __builder.AddAttribute(220, "value", "1");
            __builder.AddContent(221, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(222, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(223, "option");
            __builder.AddAttribute(224, "value", "2");
            // The eighth row preselects Owner.
            __builder.AddAttribute(225, "selected", "selected");
            __builder.AddContent(226, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(227, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(228, "option");
            __builder.AddAttribute(229, "value", "3");
            __builder.AddContent(230, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(231, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Ninth row, letter form, starting at sequence 232.
            __builder.OpenElement(232, "div");
            __builder.AddAttribute(233, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            // Primary-coloured badge. The colour class pair bg-light-primary and text-primary must
            // match for the badge to keep its tinted style.
            __builder.AddMarkupContent(234, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-primary text-primary fw-semibold\">N</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Nils Berg</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">nils.berg@mail.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(235, "div");
            __builder.AddAttribute(236, "class", "ms-2 w-100px");
            __builder.OpenElement(237, "select");
            __builder.AddAttribute(238, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(239, "data-control", "select2");
            __builder.AddAttribute(240, "data-hide-search", "true");
            __builder.OpenElement(241, "option");
            __builder.AddAttribute(242, "value", "1");
            // The ninth row preselects Guest.
            __builder.AddAttribute(243, "selected", "selected");
            __builder.AddContent(244, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(245, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(246, "option");
            __builder.AddAttribute(247, "value", "2");
            __builder.AddContent(248, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(249, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(250, "option");
            __builder.AddAttribute(251, "value", "3");
            __builder.AddContent(252, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(253, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Tenth row, image form, starting at sequence 254.
            __builder.OpenElement(254, "div");
            __builder.AddAttribute(255, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(256, "div");
            __builder.AddAttribute(257, "class", "d-flex align-items-center");
            __builder.OpenElement(258, "div");
            __builder.AddAttribute(259, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(260, "img");
            __builder.AddAttribute(261, "alt", "Pic");
            __builder.AddAttribute(262, "src", KTTheme.GetAssetPath("media/avatars/300-23.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(263, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(264, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Ivan Frost</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">ivan@advice.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(265, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(266, "div");
            __builder.AddAttribute(267, "class", "ms-2 w-100px");
            __builder.OpenElement(268, "select");
            __builder.AddAttribute(269, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(270, "data-control", "select2");
            __builder.AddAttribute(271, "data-hide-search", "true");
            __builder.OpenElement(272, "option");
            __builder.AddAttribute(273, "value", "1");
            __builder.AddContent(274, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(275, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(276, "option");
            __builder.AddAttribute(277, "value", "2");
            __builder.AddContent(278, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(279, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(280, "option");
            __builder.AddAttribute(281, "value", "3");
            // The tenth row preselects Can Edit.
            __builder.AddAttribute(282, "selected", "selected");
            __builder.AddContent(283, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(284, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Eleventh row, letter form with a danger-coloured badge in the frame at sequence 287.
            __builder.OpenElement(285, "div");
            __builder.AddAttribute(286, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.AddMarkupContent(287, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-danger text-danger fw-semibold\">E</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Edith Lowe</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">edith@intra.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(288, "div");
            __builder.AddAttribute(289, "class", "ms-2 w-100px");
            __builder.OpenElement(290, "select");
            __builder.AddAttribute(291, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(292, "data-control", "select2");
            __builder.AddAttribute(293, "data-hide-search", "true");
            __builder.OpenElement(294, "option");
            __builder.AddAttribute(295, "value", "1");
            __builder.AddContent(296, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(297, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(298, "option");
            __builder.AddAttribute(299, "value", "2");
            // The eleventh row preselects Owner.
            __builder.AddAttribute(300, "selected", "selected");
            __builder.AddContent(301, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(302, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(303, "option");
            __builder.AddAttribute(304, "value", "3");
            __builder.AddContent(305, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(306, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Twelfth row, image form, starting at sequence 307.
            __builder.OpenElement(307, "div");
            __builder.AddAttribute(308, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(309, "div");
            __builder.AddAttribute(310, "class", "d-flex align-items-center");
            __builder.OpenElement(311, "div");
            __builder.AddAttribute(312, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(313, "img");
            __builder.AddAttribute(314, "alt", "Pic");
            __builder.AddAttribute(315, "src", KTTheme.GetAssetPath("media/avatars/300-12.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(316, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(317, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Rita Stone</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">rita.s@phone.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(318, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(319, "div");
            __builder.AddAttribute(320, "class", "ms-2 w-100px");
            __builder.OpenElement(321, "select");
            __builder.AddAttribute(322, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(323, "data-control", "select2");
            __builder.AddAttribute(324, "data-hide-search", "true");
            __builder.OpenElement(325, "option");
            __builder.AddAttribute(326, "value", "1");
            // The twelfth row preselects Guest.
            __builder.AddAttribute(327, "selected", "selected");
            __builder.AddContent(328, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(329, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(330, "option");
            __builder.AddAttribute(331, "value", "2");
            __builder.AddContent(332, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(333, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(334, "option");
            __builder.AddAttribute(335, "value", "3");
            __builder.AddContent(336, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(337, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Thirteenth row, letter form, starting at sequence 338.
            __builder.OpenElement(338, "div");
            __builder.AddAttribute(339, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            // Info-coloured badge. The badge letter is a literal in this string, independent of
            // the name text beside it.
            __builder.AddMarkupContent(340, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-info text-info fw-semibold\">A</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Paul Grant</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">paul@bank.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(341, "div");
            __builder.AddAttribute(342, "class", "ms-2 w-100px");
            __builder.OpenElement(343, "select");
            __builder.AddAttribute(344, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(345, "data-control", "select2");
            __builder.AddAttribute(346, "data-hide-search", "true");
            __builder.OpenElement(347, "option");
            __builder.AddAttribute(348, "value", "1");
            __builder.AddContent(349, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(350, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(351, "option");
            __builder.AddAttribute(352, "value", "2");
            __builder.AddContent(353, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(354, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(355, "option");
            __builder.AddAttribute(356, "value", "3");
            // The thirteenth row preselects Can Edit.
            __builder.AddAttribute(357, "selected", "selected");
            __builder.AddContent(358, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(359, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Fourteenth row, image form, starting at sequence 360.
            __builder.OpenElement(360, "div");
            __builder.AddAttribute(361, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(362, "div");
            __builder.AddAttribute(363, "class", "d-flex align-items-center");
            __builder.OpenElement(364, "div");
            __builder.AddAttribute(365, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(366, "img");
            __builder.AddAttribute(367, "alt", "Pic");
            __builder.AddAttribute(368, "src", KTTheme.GetAssetPath("media/avatars/300-13.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(369, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(370, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Karl Weber</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">karl@apps.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(371, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(372, "div");
            __builder.AddAttribute(373, "class", "ms-2 w-100px");
            __builder.OpenElement(374, "select");
            __builder.AddAttribute(375, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(376, "data-control", "select2");
            __builder.AddAttribute(377, "data-hide-search", "true");
            __builder.OpenElement(378, "option");
            __builder.AddAttribute(379, "value", "1");
            __builder.AddContent(380, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(381, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(382, "option");
            __builder.AddAttribute(383, "value", "2");
            __builder.AddContent(384, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(385, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(386, "option");
            __builder.AddAttribute(387, "value", "3");
            // The fourteenth row preselects Can Edit, the same as the row before it.
            __builder.AddAttribute(388, "selected", "selected");
            __builder.AddContent(389, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(390, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Fifteenth row, letter form with a success-coloured badge in the frame at sequence
            // 393.
            __builder.OpenElement(391, "div");
            __builder.AddAttribute(392, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.AddMarkupContent(393, "<div class=\"d-flex align-items-center\"><div class=\"symbol symbol-35px symbol-circle\"><span class=\"symbol-label bg-light-success text-success fw-semibold\">L</span></div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Lena Voss</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">lena.v@works.example</div></div></div>\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(394, "div");
            __builder.AddAttribute(395, "class", "ms-2 w-100px");
            __builder.OpenElement(396, "select");
            __builder.AddAttribute(397, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(398, "data-control", "select2");
            __builder.AddAttribute(399, "data-hide-search", "true");
            __builder.OpenElement(400, "option");
            __builder.AddAttribute(401, "value", "1");
            __builder.AddContent(402, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(403, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(404, "option");
            __builder.AddAttribute(405, "value", "2");
            // The fifteenth row preselects Owner.
            __builder.AddAttribute(406, "selected", "selected");
            __builder.AddContent(407, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(408, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(409, "option");
            __builder.AddAttribute(410, "value", "3");
            __builder.AddContent(411, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(412, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Sixteenth row, image form, starting at sequence 413. It still carries the separator
            // classes because another row follows.
            __builder.OpenElement(413, "div");
            __builder.AddAttribute(414, "class", "d-flex flex-stack py-4 border-bottom border-gray-300 border-bottom-dashed");
            __builder.OpenElement(415, "div");
            __builder.AddAttribute(416, "class", "d-flex align-items-center");
            __builder.OpenElement(417, "div");
            __builder.AddAttribute(418, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(419, "img");
            __builder.AddAttribute(420, "alt", "Pic");
            __builder.AddAttribute(421, "src", KTTheme.GetAssetPath("media/avatars/300-21.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(422, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(423, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">Oscar Quinn</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">oscar@net.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(424, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(425, "div");
            __builder.AddAttribute(426, "class", "ms-2 w-100px");
            __builder.OpenElement(427, "select");
            __builder.AddAttribute(428, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(429, "data-control", "select2");
            __builder.AddAttribute(430, "data-hide-search", "true");
            __builder.OpenElement(431, "option");
            __builder.AddAttribute(432, "value", "1");
            // The sixteenth row preselects Guest.
            __builder.AddAttribute(433, "selected", "selected");
            __builder.AddContent(434, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(435, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(436, "option");
            __builder.AddAttribute(437, "value", "2");
            __builder.AddContent(438, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(439, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(440, "option");
            __builder.AddAttribute(441, "value", "3");
            __builder.AddContent(442, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(443, "\r\n\t\t\t\t\r\n\t\t\t\t\r\n\t\t\t\t");
            // Last row: it has only the flex classes, with no border, so no separator is drawn
            // below the final entry. If rows are appended after it, move the border classes onto
            // this row and leave them off the new last one.
            __builder.OpenElement(444, "div");
            __builder.AddAttribute(445, "class", "d-flex flex-stack py-4");
            __builder.OpenElement(446, "div");
            __builder.AddAttribute(447, "class", "d-flex align-items-center");
            __builder.OpenElement(448, "div");
            __builder.AddAttribute(449, "class", "symbol symbol-35px symbol-circle");
            __builder.OpenElement(450, "img");
            __builder.AddAttribute(451, "alt", "Pic");
            // Same avatar path as the seventh row; GetAssetPath is called again rather than
            // reusing the earlier value.
            __builder.AddAttribute(452, "src", KTTheme.GetAssetPath("media/avatars/300-9.jpg"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(453, "\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t");
            __builder.AddMarkupContent(454, "<div class=\"ms-5\"><a href=\"#\" class=\"fs-5 fw-bold text-gray-900 text-hover-primary mb-2\">George Ward</a>\r\n\t\t\t\t\t\t\t<div class=\"fw-semibold text-muted\">g.ward@firm.example</div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(455, "\r\n\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t\t");
            __builder.OpenElement(456, "div");
            __builder.AddAttribute(457, "class", "ms-2 w-100px");
            __builder.OpenElement(458, "select");
            __builder.AddAttribute(459, "class", "form-select form-select-solid form-select-sm");
            __builder.AddAttribute(460, "data-control", "select2");
            __builder.AddAttribute(461, "data-hide-search", "true");
            __builder.OpenElement(462, "option");
            __builder.AddAttribute(463, "value", "1");
            __builder.AddContent(464, "Guest");
            __builder.CloseElement();
            __builder.AddMarkupContent(465, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(466, "option");
            __builder.AddAttribute(467, "value", "2");
            __builder.AddContent(468, "Owner");
            __builder.CloseElement();
            __builder.AddMarkupContent(469, "\r\n\t\t\t\t\t\t\t");
            __builder.OpenElement(470, "option");
            __builder.AddAttribute(471, "value", "3");
            // The last row preselects Can Edit.
            __builder.AddAttribute(472, "selected", "selected");
            __builder.AddContent(473, "Can Edit");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The first close ends the scroll container opened at sequence 9, and the second ends
            // the mb-8 section opened at sequence 6. After these two calls, later frames land back
            // in the w-100 container.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(474, "\r\n\t\t\r\n\t\t\r\n\t\t");
            // Settings toggle rendered as a switch-styled checkbox that starts checked. It has no
            // binding or handler, so its state is neither read nor reset by the component.
            __builder.AddMarkupContent(475, "<div class=\"d-flex flex-stack mb-15\"><div class=\"me-5 fw-semibold\"><label class=\"fs-6\">Adding Users by Team Members</label>\r\n\t\t\t\t<div class=\"fs-7 text-muted\">If you need more info, please check budget planning</div></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value checked=\"checked\"></label></div>\r\n\t\t\r\n\t\t\r\n\t\t");
            // Step buttons identified by data-kt-element values team-previous and team-next. They
            // have no Blazor click handlers, so clicking them does nothing through this component.
            // The next button holds both an indicator-label and an indicator-progress span, and
            // the theme's classes decide which one is visible.
            __builder.AddMarkupContent(476, "<div class=\"d-flex flex-stack\"><button type=\"button\" class=\"btn btn-lg btn-light me-3\" data-kt-element=\"team-previous\">Budget</button>\r\n\t\t\t<button type=\"button\" class=\"btn btn-lg btn-primary\" data-kt-element=\"team-next\"><span class=\"indicator-label\">Set Target</span>\r\n\t\t\t\t<span class=\"indicator-progress\">Please wait... \r\n\t\t\t\t<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span></button></div>");
            // These final closes end the w-100 container and then the outer stepper panel,
            // balancing the OpenElement calls at sequences 2 and 0. Any extra or missing
            // CloseElement in the method unbalances the tree.
            __builder.CloseElement();
            __builder.CloseElement();

		}
        /// <summary>
        /// Filled by the renderer from dependency injection when the component is created, before
        /// BuildRenderTree first runs.
        /// </summary>
        [Inject]
        private IJSRuntime? JS { get; set; }

        /// <summary>
        /// Theme service that supplies avatar URLs through GetAssetPath. It is injected before the
        /// first render, and component activation fails if no IKTTheme is registered.
        /// </summary>
        [Inject]
        private IKTTheme? KTTheme { get; set; }
    }
}
