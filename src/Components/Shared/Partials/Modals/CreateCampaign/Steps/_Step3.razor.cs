/*
 * Holds the code-behind half of the _Step3 partial class, giving its markup a JavaScript interop
 * runtime and an IKTTheme service, both supplied by dependency injection.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.Extensions.Configuration;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateCampaign.Steps
{
	public partial class _Step3
	{
		/// <summary>
		/// Blazor sets injected properties after construction, so default! only silences the
		/// nullable warning.
		/// </summary>
		[Inject]
		private IJSRuntime JS { get; set; } = default!;
		[Inject]
		private IKTTheme KTTheme { get; set; } = default!;

	}
}
