namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{
    /// <summary>
    /// The Theme section of config/themesettings.json.
    /// </summary>
    public class KTThemeBase
    {
        /// <summary>
        /// URL folder that asset paths are joined to.
        /// </summary>
        public string AssetsDir { get; set; } = "/assets/";

        /// <summary>
        /// Icon set used when GetIcon is called without a type: duotone, outline or solid.
        /// </summary>
        public string IconType { get; set; } = "duotone";

        /// <summary>
        /// light, dark or system.
        /// </summary>
        public string ModeDefault { get; set; } = "light";

        /// <summary>
        /// ltr or rtl.
        /// </summary>
        public string Direction { get; set; } = "ltr";

        /// <summary>
        /// dark-sidebar, light-sidebar, dark-header or light-header.
        /// </summary>
        public string Layout { get; set; } = "dark-sidebar";
    }
}
