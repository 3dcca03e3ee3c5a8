/*
 * Renders the shared modal dialogs as one unit, in this order: upgrade-plan, create-app,
 * create-campaign, create-project, new-target, view-users and invite-friends. Each is opened and
 * closed as a child component without parameters, with newline markup between them and fixed
 * sequence numbers 0 to 12. A layout that includes this component therefore gets all seven modals
 * in its markup at once.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using BuildingBlocks.Web.Blazor.NorroTor.Settings;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials
{
    public class _ModalComponents : ComponentBase
    {
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Modals._UpgradePlan>(0);
            builder.CloseComponent();
            builder.AddMarkupContent(1, "\r\n");
            // Three of the seven come from sub-namespaces under Modals, so their full names differ
            // from the single-file modals beside them.
            builder.OpenComponent<Modals.CreateApp._MainCreateApp>(2);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");
            builder.OpenComponent<Modals.CreateCampaign._MainCreateCampaign>(4);
            builder.CloseComponent();
            builder.AddMarkupContent(5, "\r\n");
            builder.OpenComponent<Modals.CreateProject._MainCreateProject>(6);
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n");
            builder.OpenComponent<Modals._NewTarget>(8);
            builder.CloseComponent();
            builder.AddMarkupContent(9, "\r\n");
            builder.OpenComponent<Modals._ViewUsers>(10);
            builder.CloseComponent();
            builder.AddMarkupContent(11, "\r\n");
            builder.OpenComponent<Modals._InviteFriends>(12);
            builder.CloseComponent();
        }
    }
}
