/*
 * Renders a fixed list of users for a user-search modal by building the render tree by hand rather
 * than from markup. BuildRenderTree writes a wrapper that starts hidden, a scrolling list with a
 * dashed divider between consecutive rows, and a Cancel / Add Selected Users button bar. Each
 * row's markup comes from RenderUser. Rows come from the static Users array and role choices from
 * the static Roles array, and each row's Role code decides which option starts selected.
 */
namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.UsersSearch.Partials;

#region Imports

using BuildingBlocks.Web.Blazor.NorroTor.Settings;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

#endregion

public class _Results : ComponentBase
{
	#region Injections

	[Inject] private IJSRuntime JS { get; set; } = default!;
	[Inject] private IKTTheme KTTheme { get; set; } = default!;

	#endregion

	#region Data

	/// <summary>
	/// Avatar set means an image is shown; otherwise Initial and InitialState drive a coloured
	/// letter badge. Role holds one of the Value codes from Roles.
	/// </summary>
	private sealed record UserRow(int Id, string? Avatar, string? Initial, string? InitialState, string Name, string Email, string Role);

	/// <summary>
	/// Value is matched against UserRow.Role as a string, so "2" selects "Owner".
	/// </summary>
	private static readonly (string Value, string Label)[] Roles =
	{
		("1", "Guest"),
		("2", "Owner"),
		("3", "Can Edit")
	};

	/// <summary>
	/// Ids 14 and 16 share a name and email, so only Id, which feeds data-user-id and the checkbox
	/// value, tells those two rows apart.
	/// </summary>
	private static readonly UserRow[] Users =
	{
		new(0, "300-6.jpg", null, null, "Clara Holt", "clara.holt@mail.example", "2"),
		new(1, null, "M", "danger", "Mira Vance", "mira.vance@mail.example", "1"),
		new(2, "300-1.jpg", null, null, "Tobias Reed", "tobias.reed@mail.example", "3"),
		new(3, "300-5.jpg", null, null, "Nolan Pryce", "nolan.pryce@mail.example", "2"),
		new(4, "300-25.jpg", null, null, "Victor Hale", "victor.hale@mail.example", "3"),
		new(5, null, "C", "warning", "Carla Dunne", "carla.dunne@mail.example", "2"),
		new(6, "300-9.jpg", null, null, "Gideon Marsh", "gideon.marsh@mail.example", "3"),
		new(7, null, "O", "danger", "Odette Lorne", "odette.lorne@mail.example", "2"),
		new(8, null, "N", "primary", "Nadia Fenwick", "nadia.fenwick@mail.example", "1"),
		new(9, "300-23.jpg", null, null, "Felix Brandt", "felix.brandt@mail.example", "3"),
		new(10, null, "E", "danger", "Elise Varga", "elise.varga@mail.example", "2"),
		new(11, "300-12.jpg", null, null, "Ingrid Tate", "ingrid.tate@mail.example", "1"),
		new(12, null, "A", "info", "Alma Quist", "alma.quist@mail.example", "3"),
		new(13, "300-13.jpg", null, null, "Hugo Lindqvist", "hugo.lindqvist@mail.example", "3"),
		new(14, null, "L", "success", "Lena Moritz", "lena.moritz@mail.example", "2"),
		new(15, "300-21.jpg", null, null, "Oscar Penn", "oscar.penn@mail.example", "1"),
		new(16, null, "L", "success", "Lena Moritz", "lena.moritz@mail.example", "3")
	};

	#endregion

	#region Rendering

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "data-kt-search-element", "results");
		// The results block renders with d-none, so it stays hidden until that class is removed.
		builder.AddAttribute(2, "class", "d-none");

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "mh-375px scroll-y me-n7 pe-7");
		for (var i = 0; i < Users.Length; i++)
		{
			// A divider goes only between rows: with 17 users that gives 16 dividers, none before
			// the first row.
			if (i > 0)
			{
				builder.AddMarkupContent(5, "<div class=\"border-bottom border-gray-300 border-bottom-dashed\"></div>");
			}

			// The region gives each row its own sequence-number scope, so RenderUser can restart
			// numbering at 0 without clashing with this method's numbers or with other rows during
			// diffing.
			builder.OpenRegion(6);
			RenderUser(builder, Users[i]);
			builder.CloseRegion();
		}
		builder.CloseElement();

		builder.AddMarkupContent(7, "<div class=\"d-flex flex-center mt-15\"><button type=\"reset\" id=\"kt_modal_users_search_reset\" data-bs-dismiss=\"modal\" class=\"btn btn-active-light me-3\">Cancel</button><button type=\"submit\" id=\"kt_modal_users_search_submit\" class=\"btn btn-primary\">Add Selected Users</button></div>");

		builder.CloseElement();
	}

	private void RenderUser(RenderTreeBuilder builder, UserRow user)
	{
		// The string form of Id is used both in the data-user-id attribute and in the checkbox's
		// selector and value, so all three stay in step.
		var id = user.Id.ToString();

		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "rounded d-flex flex-stack bg-active-lighten p-4");
		builder.AddAttribute(2, "data-user-id", id);

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "d-flex align-items-center");

		builder.OpenElement(5, "label");
		builder.AddAttribute(6, "class", "form-check form-check-custom form-check-solid me-5");
		builder.OpenElement(7, "input");
		builder.AddAttribute(8, "class", "form-check-input");
		builder.AddAttribute(9, "type", "checkbox");
		builder.AddAttribute(10, "name", "users");
		builder.AddAttribute(11, "data-kt-check", "true");
		// For Id 3 this yields "[data-user-id='3']", which matches this row's outer div.
		builder.AddAttribute(12, "data-kt-check-target", $"[data-user-id='{id}']");
		builder.AddAttribute(13, "value", id);
		builder.CloseElement();
		builder.CloseElement();

		builder.OpenElement(14, "div");
		builder.AddAttribute(15, "class", "symbol symbol-35px symbol-circle");
		// A null Avatar falls to the initial badge, so rows with a picture never show a letter.
		if (user.Avatar is not null)
		{
			builder.OpenElement(16, "img");
			builder.AddAttribute(17, "alt", "Pic");
			// The avatar file name is prefixed with media/avatars/ and passed to GetAssetPath,
			// whose result becomes the image src.
			builder.AddAttribute(18, "src", KTTheme.GetAssetPath($"media/avatars/{user.Avatar}"));
			builder.CloseElement();
		}
		else
		{
			builder.OpenElement(19, "span");
			// InitialState is spliced into both colour classes, so "danger" gives "bg-light-danger
			// text-danger".
			builder.AddAttribute(20, "class", $"symbol-label bg-light-{user.InitialState} text-{user.InitialState} fw-semibold");
			builder.AddContent(21, user.Initial);
			builder.CloseElement();
		}
		builder.CloseElement();

		builder.OpenElement(22, "div");
		builder.AddAttribute(23, "class", "ms-5");
		builder.OpenElement(24, "a");
		builder.AddAttribute(25, "href", "#");
		builder.AddAttribute(26, "class", "fs-5 fw-bold text-gray-900 text-hover-primary mb-2");
		builder.AddContent(27, user.Name);
		builder.CloseElement();
		builder.OpenElement(28, "div");
		builder.AddAttribute(29, "class", "fw-semibold text-muted");
		builder.AddContent(30, user.Email);
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseElement();

		builder.OpenElement(31, "div");
		builder.AddAttribute(32, "class", "ms-2 w-100px");
		builder.OpenElement(33, "select");
		builder.AddAttribute(34, "class", "form-select form-select-solid form-select-sm");
		builder.AddAttribute(35, "data-control", "select2");
		builder.AddAttribute(36, "data-hide-search", "true");
		// Every role is listed for every row in Roles order, and only the row's own role is
		// marked.
		foreach (var (value, label) in Roles)
		{
			builder.OpenElement(37, "option");
			builder.AddAttribute(38, "value", value);
			// For Clara Holt, whose Role is "2", only the Owner option gets selected. A Role
			// matching no Value leaves no option marked, so the browser shows the first option.
			if (value == user.Role)
			{
				builder.AddAttribute(39, "selected", "selected");
			}
			builder.AddContent(40, label);
			builder.CloseElement();
		}
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseElement();
	}

	#endregion
}
