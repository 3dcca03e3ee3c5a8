/*
 * Holds the code-behind half of the _Step5 partial class, giving its markup injected JavaScript
 * interop and IKTTheme services.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;
using Microsoft.Extensions.Configuration;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.Modals.CreateCampaign.Steps
{
	public partial class _Step5
	{
		/// <summary>
		/// Null until injection runs, so a constructor must not read it.
		/// </summary>
		[Inject]
		private IJSRuntime JS { get; set; } = default!;
		[Inject]
		private IKTTheme KTTheme { get; set; } = default!;

	}
}
