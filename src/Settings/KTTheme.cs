using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Hosting;

namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{
    public class KTTheme : IKTTheme
    {
        private readonly IWebHostEnvironment _environment;

        public KTTheme(IWebHostEnvironment environment)
        {
            _environment = environment;
        }

        public string GetAssetPath(string path)
        {
            return KTThemeSettings.Config.AssetsDir + path;
        }

        /// <summary>
        /// A duotone icon holds one span per path that icons.json gives for its name; the other
        /// sets are single glyphs.
        /// </summary>
        public string GetIcon(string name, string @class, string type = "")
        {
            type = type == "" ? KTThemeSettings.Config.IconType : type;
            var paths = "";
            if (type == "duotone" && KTIconsSettings.Config != null && KTIconsSettings.Config.TryGetValue(name, out var count))
            {
                paths = string.Concat(Enumerable.Range(1, count).Select(i => $"<span class=\"path{i}\"></span>"));
            }
            return $"<i class=\"ki-{type} ki-{name} {@class}\">{paths}</i>";
        }

        /// <summary>
        /// Reads the SVG from the icons folder under the assets folder in the web root.
        /// </summary>
        public string GetSvgIcon(string path, string @class)
        {
            var file = Path.Combine(_environment.WebRootPath, GetAssetPath("media/icons/" + path).TrimStart('/'));
            return $"<span class=\"{@class}\">{File.ReadAllText(file)}</span>";
        }
    }
}
