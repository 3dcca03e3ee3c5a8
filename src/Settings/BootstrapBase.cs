/*
 * Copies mode, direction and layout out of the static theme settings when Init runs and turns them
 * into html and body attribute dictionaries. The dictionary methods read only the stored fields,
 * so later changes to the settings show up only after Init is called again.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{
    /// <summary>
    /// Reads mode, direction and layout from the theme settings and turns them into the html and
    /// body element attributes.
    /// </summary>
    public class BootstrapBase : IBootstrapBase
    {
        private string _mode = "light";
        private string _direction = "ltr";
        private bool _rtl;
        private string _layout = "";

        public void Init(IKTTheme theme)
        {
            InitThemeMode();
            InitThemeDirection();
            // Must follow InitThemeDirection, since it reads the direction that call stored.
            InitRtl();
            InitLayout();
        }

        public void InitThemeMode()
        {
            _mode = KTThemeSettings.Config.ModeDefault;
        }

        public void InitThemeDirection()
        {
            _direction = KTThemeSettings.Config.Direction;
        }

        public void InitRtl()
        {
            _rtl = _direction == "rtl";
        }

        public void InitLayout()
        {
            _layout = KTThemeSettings.Config.Layout;
        }

        public Dictionary<string, object> DictionaryInitRtl()
        {
            var attributes = new Dictionary<string, object> { ["data-bs-theme"] = _mode };
            // Only rtl adds the direction attributes; with ltr the result holds data-bs-theme
            // alone.
            if (_rtl)
            {
                attributes["dir"] = "rtl";
                attributes["direction"] = "rtl";
                attributes["style"] = "direction: rtl";
            }
            return attributes;
        }

        public Dictionary<string, object> DictionaryInitLayout()
        {
            var attributes = new Dictionary<string, object> { ["data-kt-app-layout"] = _layout };
            // For example dark-sidebar adds sidebar-minimize off, while light-header gets only the
            // layout attribute.
            if (_layout.EndsWith("-sidebar"))
            {
                attributes["data-kt-app-sidebar-minimize"] = "off";
            }
            return attributes;
        }
    }
}
