using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BuildingBlocks.Web.Blazor.NorroTor.Components.Layouts.Partials.HeaderLayout.Header._Menu
{
    /// <summary>
    /// One tab pane of the Pages menu: its ?page= links as menu items in a row, in the shape of
    /// PagesWidgets without the image.
    /// </summary>
    public abstract class PagesPane : ComponentBase
    {
        /// <summary>
        /// Each link as its page and its title.
        /// </summary>
        protected abstract IEnumerable<(string Page, string Title)> Links { get; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-lg-4 mb-6 mb-lg-0");
            foreach (var link in Links)
            {
                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "menu-item p-0 m-0");
                builder.AddMarkupContent(6, $"<a href=\"?page={link.Page}\" class=\"menu-link\"><span class=\"menu-title\">{link.Title}</span></a>");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
