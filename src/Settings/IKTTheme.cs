namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{
    /// <summary>
    /// Theme helpers that the components call: icon markup, inline SVG icons and asset paths.
    /// </summary>
    public interface IKTTheme
    {
        string GetIcon(string name, string @class, string type = "");
        string GetSvgIcon(string path, string @class);
        string GetAssetPath(string path);
    }
}
