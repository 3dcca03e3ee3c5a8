/*
 * Holds the code-behind half of the _Step4 partial class, exposing injected JavaScript interop and
 * IKTTheme services to its markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.Extensions.Configuration;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateCampaign.Steps
{
	public partial class _Step4
	{
		[Inject]
		private IJSRuntime JS { get; set; } = default!;
		/// <summary>
		/// Resolved from the service container; if no IKTTheme is registered, creating the
		/// component throws.
		/// </summary>
		[Inject]
		private IKTTheme KTTheme { get; set; } = default!;

	}
}
