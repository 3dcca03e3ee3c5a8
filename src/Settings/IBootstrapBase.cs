/*
 * Declares theme bootstrapping steps for mode, direction, RTL and layout, two returning attribute
 * dictionaries, plus Init taking the theme.
 */
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{
    public interface IBootstrapBase
    {
        void InitThemeMode();
        void InitThemeDirection();
        void InitRtl();
        Dictionary<string, object> DictionaryInitRtl();
        void InitLayout();
        Dictionary<string, object> DictionaryInitLayout();
        void Init(IKTTheme theme);
    }
}
