/*
 * Renders the shared drawers and modal components with bUnit and checks their markup: each
 * drawer's toggle and close wiring, the chat drawer's send behaviour, the parts the smaller modals
 * need, the popover hint inside the budget step, and that each wizard's steps appear in order.
 * Elements are found by the ids and data attributes the theme scripts look up, so renaming one of
 * those breaks these tests.
 */
using System.Linq;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials;
using BuildingBlocks.Web.Blazor.NorroTor.Components.Shared.Partials.General;
using Bunit;
using Xunit;

namespace BuildingBlocks.Web.Blazor.NorroTor.Tests;

public class DrawerAndModalTests : ThemeTestContext
{
    [Theory]
    [InlineData("kt_activities", "#kt_activities_toggle")]
    [InlineData("kt_drawer_chat", "#kt_drawer_chat_toggle")]
    [InlineData("kt_shopping_cart", "#kt_drawer_shopping_cart_toggle")]
    public void Each_drawer_opens_from_its_toggle_and_closes_from_its_own_button(string id, string toggle)
    {
        // The drawer names the selector of the element that opens it; the cart drawer's toggle is
        // the Apps menu link in the header menu.
        var drawer = Render<_Drawers>().Find("#" + id);

        Assert.Equal(toggle, drawer.GetAttribute("data-kt-drawer-toggle"));
        // The close attribute holds a selector that must match exactly one element inside the
        // drawer.
        Assert.Single(drawer.QuerySelectorAll(drawer.GetAttribute("data-kt-drawer-close")!));
        Assert.NotNull(drawer.QuerySelector(".card-header .card-title"));
        Assert.NotNull(drawer.QuerySelector(".card-body"));
    }

    /// <summary>
    /// Three messages exist before sending; a typed message adds a fourth, and a blank one adds
    /// nothing.
    /// </summary>
    [Theory]
    [InlineData("See you at 10", 4)]
    [InlineData("   ", 3)]
    public void The_chat_drawer_sends_a_typed_message_as_yours_and_nothing_for_blanks(string typed, int count)
    {
        var drawers = Render<_Drawers>();

        // Change sets the bound value before the click, as typing and then pressing send would.
        drawers.Find("#kt_drawer_chat textarea").Change(typed);
        drawers.Find("#kt_drawer_chat [data-kt-element=send]").Click();

        var messages = drawers.FindAll("#kt_drawer_chat_messenger_body > div");
        Assert.Equal(count, messages.Count);
        if (count == 4)
        {
            // After a send the textarea is cleared, and the last message is marked as the user's,
            // timed just now, with the text exactly as typed.
            Assert.Equal("", drawers.Find("#kt_drawer_chat textarea").GetAttribute("value"));
            Assert.Contains("You", messages[^1].QuerySelector(".fw-bold")!.TextContent);
            Assert.Contains("Just now", messages[^1].TextContent);
            Assert.Equal(typed, messages[^1].QuerySelector(".rounded")!.TextContent);
        }
    }

    [Fact]
    public void The_small_modals_render_with_their_ids_and_parts()
    {
        var modals = Render<_ModalComponents>();

        Assert.Equal(3, modals.FindAll("#kt_modal_upgrade_plan input[type=radio]").Count);
        Assert.Single(modals.FindAll("#kt_modal_new_target input[type=date]"));
        Assert.Single(modals.FindAll("#kt_modal_new_target_submit .indicator-label"));
        Assert.Equal(5, modals.FindAll("#kt_modal_view_users img").Count);
        foreach (var part in new[] { "form", "suggestions", "results", "empty" })
        {
            // Each search part must appear exactly once inside the element that carries the
            // minimum length setting.
            Assert.Single(modals.FindAll($"#kt_modal_invite_friends [data-kt-search-min-length] [data-kt-search-element={part}]"));
        }
    }

    [Fact]
    public void The_bank_hint_renders_the_popover_hint()
    {
        var hint = Render<_BankPopoverHint>();

        Assert.Single(hint.FindAll("span[data-bs-toggle=popover] i.ki-information-5"));
        // The component's name showing up in the markup would mean the tag was written out instead
        // of rendered.
        Assert.DoesNotContain("_FormPopoverHint", hint.Markup);
    }

    [Fact]
    public void The_budget_step_shows_the_popover_hint_in_its_setup_budget_label()
    {
        var modals = Render<_ModalComponents>();

        // The budget step is found from its next button, and its first label must hold the hint.
        var label = modals.Find("#kt_modal_create_project [data-kt-element=budget-next]").Closest("[data-kt-stepper-element=content]")!.QuerySelector("label")!;
        Assert.Contains("Setup Budget", label.TextContent);
        Assert.Single(label.QuerySelectorAll("span[data-bs-toggle=popover]"));
        Assert.DoesNotContain("BankPopoverHint", modals.Markup);
    }

    [Fact]
    public void The_targets_step_posts_its_title_as_target_title()
    {
        var step = Render<_ModalComponents>().Find("#kt_modal_create_project [data-kt-element=targets-next]").Closest("[data-kt-stepper-element=content]")!;

        Assert.Equal("target_title", step.QuerySelector("input[placeholder='Enter Target Title']")!.GetAttribute("name"));
    }

    [Theory]
    [InlineData("kt_modal_create_app", "App Name", "Select Framework", "Database Name", "Card Number", "Release")]
    [InlineData("kt_modal_create_campaign", "Configure Audiences", "Budget Estimates", "Campaign Created!")]
    [InlineData("kt_modal_create_project", "settings-next", "budget-next", "team-next", "targets-next", "files-next", "complete-start")]
    public void Each_wizard_renders_its_steps_in_order(string id, params string[] steps)
    {
        var wizard = Render<_ModalComponents>().Find($"#{id} [data-kt-stepper]");

        var panes = wizard.QuerySelectorAll("form > [data-kt-stepper-element=content]");
        Assert.Equal(steps.Length, panes.Length);
        Assert.Equal(steps.Length, wizard.QuerySelectorAll("[data-kt-stepper-element=nav]").Length);
        // Zip pairs the i-th expected text with the i-th pane, so the steps must match in both
        // content and order.
        Assert.All(steps.Zip(panes), step => Assert.Contains(step.First, step.Second.InnerHtml));
    }
}
