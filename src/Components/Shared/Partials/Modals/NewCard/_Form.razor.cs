/*
 * Renders a static new-card payment form as a Blazor render tree. It contains a cardholder name
 * field, a card number field with brand logos, month and year selects, a CVV field with an icon,
 * and a save-card switch. BuildRenderTree emits these in order. The helpers AddTooltipLabel and
 * AddNumberSelect each wrap their output in a region, so their inner sequence numbers restart at 0
 * without clashing with the caller's. Asset paths and icon markup come from the injected KTTheme,
 * and the inputs carry names and preset values but no bindings.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.NewCard;

public class _Form : ComponentBase
{
	/// <summary>
	/// Logo file names; each becomes media/svg/card-logos/&lt;name&gt;.svg, and the array order is
	/// the order the images appear in.
	/// </summary>
	private static readonly string[] CardLogos = { "visa", "mastercard", "american-express" };

	[Inject] private IJSRuntime JS { get; set; } = default!;

	[Inject] IKTTheme KTTheme { get; set; } = default!;

	/// <summary>
	/// Sequence numbers are fixed literals rather than a running counter so the renderer can match
	/// nodes between renders; each number must stay tied to one place in the source.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Name on card
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "d-flex flex-column mb-7 fv-row");
		AddTooltipLabel(builder, 2, "Name On Card", "Specify a card holder's name");
		builder.AddMarkupContent(3, "\r\n\t\r\n\t<input type=\"text\" class=\"form-control form-control-solid\" placeholder name=\"card_name\" value=\"Max Doe\">");
		builder.CloseElement();
		builder.AddMarkupContent(4, "\r\n\r\n\r\n");

		// Card number
		builder.OpenElement(5, "div");
		builder.AddAttribute(6, "class", "d-flex flex-column mb-7 fv-row");
		builder.AddMarkupContent(7, "<label class=\"required fs-6 fw-semibold form-label mb-2\">Card Number</label>\r\n\t\r\n\t\r\n\t");
		builder.OpenElement(8, "div");
		builder.AddAttribute(9, "class", "position-relative");
		builder.AddMarkupContent(10, "<input type=\"text\" class=\"form-control form-control-solid\" placeholder=\"Enter card number\" name=\"card_number\" value=\"4111 1111 1111 1111\">\r\n\t\t\r\n\t\t\r\n\t\t");
		builder.OpenElement(11, "div");
		builder.AddAttribute(12, "class", "position-absolute translate-middle-y top-50 end-0 me-5");
		// Every iteration reuses sequences 14 to 17, the usual pattern for output built in a loop.
		// With three logos, the separator is added twice, only between images and never before the
		// first.
		for (var i = 0; i < CardLogos.Length; i++)
		{
			if (i > 0)
			{
				builder.AddMarkupContent(13, "\r\n\t\t\t");
			}

			builder.OpenElement(14, "img");
			builder.AddAttribute(15, "src", KTTheme.GetAssetPath("media/svg/card-logos/" + CardLogos[i] + ".svg"));
			// The name-only overload adds alt without a value.
			builder.AddAttribute(16, "alt");
			builder.AddAttribute(17, "class", "h-25px");
			builder.CloseElement();
		}
		// These three closes end the logo container, the position-relative wrapper and the card
		// number column, in that order.
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();
		builder.AddMarkupContent(18, "\r\n\r\n\r\n");

		// Expiration date and CVV
		builder.OpenElement(19, "div");
		builder.AddAttribute(20, "class", "row mb-10");

		builder.OpenElement(21, "div");
		builder.AddAttribute(22, "class", "col-md-8 fv-row");
		builder.AddMarkupContent(23, "<label class=\"required fs-6 fw-semibold form-label mb-2\">Expiration Date</label>\r\n\t\t\r\n\t\t\r\n\t\t");
		builder.OpenElement(24, "div");
		builder.AddAttribute(25, "class", "row fv-row");
		// Months 1 through 12 give twelve numbered options after the blank first option.
		AddNumberSelect(builder, 26, "card_expiry_month", "Month", 1, 12);
		builder.AddMarkupContent(27, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
		AddNumberSelect(builder, 28, "card_expiry_year", "Year", 2023, 2033);
		builder.CloseElement();
		builder.CloseElement();
		builder.AddMarkupContent(29, "\r\n\t\r\n\t\r\n\t");

		builder.OpenElement(30, "div");
		builder.AddAttribute(31, "class", "col-md-4 fv-row");
		AddTooltipLabel(builder, 32, "CVV", "Enter a card CVV code");
		builder.AddMarkupContent(33, "\r\n\t\t\r\n\t\t\r\n\t\t");
		builder.OpenElement(34, "div");
		builder.AddAttribute(35, "class", "position-relative");
		builder.AddMarkupContent(36, "<input type=\"text\" class=\"form-control form-control-solid\" minlength=\"3\" maxlength=\"4\" placeholder=\"CVV\" name=\"card_cvv\">\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
		builder.OpenElement(37, "div");
		builder.AddAttribute(38, "class", "position-absolute translate-middle-y top-50 end-0 me-3");
		// The cast to MarkupString makes the icon string render as raw HTML instead of encoded
		// text.
		builder.AddContent(39, (MarkupString)KTTheme.GetIcon("credit-cart", "fs-2hx", ""));
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();

		// Closes the row opened at sequence 19; the three closes above have already ended the icon
		// box, the CVV wrapper and the CVV column.
		builder.CloseElement();
		builder.AddMarkupContent(40, "\r\n\r\n\r\n");

		// Save card switch
		builder.AddMarkupContent(41,
			"<div class=\"d-flex flex-stack\"><div class=\"me-5\"><label class=\"fs-6 fw-semibold form-label\">Save Card for further billing?</label>\r\n\t\t" +
			"<div class=\"fs-7 fw-semibold text-muted\">If you need more info, please check budget planning</div></div>\r\n\t\r\n\t\r\n\t" +
			"<label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input\" type=\"checkbox\" value=\"1\" checked=\"checked\">\r\n\t\t" +
			"<span class=\"form-check-label fw-semibold text-muted\">Save Card</span></label></div>");
	}

	/// <summary>
	/// Emits a label whose required-marked text is followed by an information icon with a Bootstrap
	/// tooltip. The text is concatenated into raw markup and inserted without encoding, while
	/// tooltip goes through an attribute and is encoded.
	/// </summary>
	private void AddTooltipLabel(RenderTreeBuilder builder, int sequence, string text, string tooltip)
	{
		// The region gives the helper its own sequence space, so it can be called at sequences 2
		// and 32 while numbering its own nodes from 0.
		builder.OpenRegion(sequence);

		builder.OpenElement(0, "label");
		builder.AddAttribute(1, "class", "d-flex align-items-center fs-6 fw-semibold form-label mb-2");
		builder.AddMarkupContent(2, "<span class=\"required\">" + text + "</span>\r\n\t\t");
		builder.OpenElement(3, "span");
		builder.AddAttribute(4, "class", "ms-1");
		builder.AddAttribute(5, "data-bs-toggle", "tooltip");
		builder.AddAttribute(6, "title", tooltip);
		builder.AddContent(7, (MarkupString)KTTheme.GetIcon("information-5", "text-gray-500 fs-6", ""));
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseRegion();
	}

	/// <summary>
	/// Builds a half-width select named name, with one option for every integer from first to last
	/// inclusive. If first is greater than last, the loop is skipped and only the empty option
	/// remains. The data attributes configure a select2 control with search hidden and placeholder
	/// as its placeholder text.
	/// </summary>
	private static void AddNumberSelect(RenderTreeBuilder builder, int sequence, string name, string placeholder, int first, int last)
	{
		builder.OpenRegion(sequence);

		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "col-6");
		builder.OpenElement(2, "select");
		builder.AddAttribute(3, "name", name);
		builder.AddAttribute(4, "class", "form-select form-select-solid");
		builder.AddAttribute(5, "data-control", "select2");
		builder.AddAttribute(6, "data-hide-search", "true");
		builder.AddAttribute(7, "data-placeholder", placeholder);
		// The empty first option leaves no value chosen until the user picks one.
		builder.OpenElement(8, "option");
		builder.CloseElement();
		// Each pass reuses sequences 9 to 12, and the value and visible text are the same string.
		for (var value = first; value <= last; value++)
		{
			var text = value.ToString();
			builder.AddMarkupContent(9, "\r\n\t\t\t\t\t");
			builder.OpenElement(10, "option");
			builder.AddAttribute(11, "value", text);
			builder.AddContent(12, text);
			builder.CloseElement();
		}
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseRegion();
	}
}
