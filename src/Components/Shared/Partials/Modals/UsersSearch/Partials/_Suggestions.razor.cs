/*
 * Renders a fixed "recently searched" list for the users search modal as a Blazor render tree.
 * BuildRenderTree opens a container marked with data-kt-search-element="suggestions" and a
 * scrolling inner list. It then adds five entries in order: four through AddAvatarEntry, which
 * builds an avatar link inside its own region, and one initial-letter entry written as a single
 * markup string. All entries share EntryClass and are separated by EntrySpacing.
 */
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.UsersSearch.Partials;

public class _Suggestions : ComponentBase
{
	private const string EntryClass = "d-flex align-items-center p-3 rounded bg-state-light bg-state-opacity-50 mb-1";

	/// <summary>
	/// Whitespace placed only between entries; none follows the last entry.
	/// </summary>
	private const string EntrySpacing = "\r\n\t\t\r\n\t\t\r\n\t\t";

	[Inject] private IJSRuntime JS { get; set; } = default!;

	[Inject] IKTTheme KTTheme { get; set; } = default!;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "data-kt-search-element", "suggestions");
		builder.AddMarkupContent(2, "<h3 class=\"fw-semibold mb-5\">Recently searched:</h3>\r\n\t\r\n\t\r\n\t");

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "mh-375px scroll-y me-n7 pe-7");

		AddAvatarEntry(builder, 5, "300-6.jpg", "Emma Smith", "Art Director");
		builder.AddMarkupContent(6, EntrySpacing);

		// This entry shows a letter badge instead of an image, so it is written as one markup
		// block. Its anchor uses EntryClass so it matches the avatar entries, and it ends with
		// EntrySpacing itself.
		builder.AddMarkupContent(7,
			"<a href=\"#\" class=\"" + EntryClass + "\"><div class=\"symbol symbol-35px symbol-circle me-5\"><span class=\"symbol-label bg-light-danger text-danger fw-semibold\">M</span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t" +
			"<div class=\"fw-semibold\"><span class=\"fs-6 text-gray-800 me-2\">Melody Macy</span>\r\n\t\t\t\t<span class=\"badge badge-light\">Marketing Analytic</span></div></a>" +
			EntrySpacing);

		AddAvatarEntry(builder, 8, "300-1.jpg", "Max Smith", "Software Enginer");
		builder.AddMarkupContent(9, EntrySpacing);

		AddAvatarEntry(builder, 10, "300-5.jpg", "Sean Bean", "Web Developer");
		builder.AddMarkupContent(11, EntrySpacing);

		AddAvatarEntry(builder, 12, "300-25.jpg", "Brian Cox", "UI/UX Designer");

		builder.CloseElement();
		builder.CloseElement();
	}

	/// <summary>
	/// The avatar file name is resolved under media/avatars through KTTheme. Name and role are
	/// concatenated into raw markup, so they render as HTML rather than encoded text. The region
	/// lets each call number its nodes from 0.
	/// </summary>
	private void AddAvatarEntry(RenderTreeBuilder builder, int sequence, string avatar, string name, string role)
	{
		builder.OpenRegion(sequence);

		builder.OpenElement(0, "a");
		builder.AddAttribute(1, "href", "#");
		builder.AddAttribute(2, "class", EntryClass);

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "symbol symbol-35px symbol-circle me-5");
		builder.OpenElement(5, "img");
		builder.AddAttribute(6, "alt", "Pic");
		builder.AddAttribute(7, "src", KTTheme.GetAssetPath("media/avatars/" + avatar));
		builder.CloseElement();
		builder.CloseElement();

		builder.AddMarkupContent(8, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
		builder.AddMarkupContent(9,
			"<div class=\"fw-semibold\"><span class=\"fs-6 text-gray-800 me-2\">" + name +
			"</span>\r\n\t\t\t\t<span class=\"badge badge-light\">" + role + "</span></div>");

		builder.CloseElement();

		builder.CloseRegion();
	}
}
