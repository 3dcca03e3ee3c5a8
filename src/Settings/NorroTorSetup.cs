/*
 * Holds the theme's process-wide configuration as static state, along with the service
 * registrations that expose it. AddKeenInit loads two JSON files from a base path and binds them
 * into KTThemeSettings.Config and KTIconsSettings.Config. AddKeenTheme registers the theme and
 * bootstrap services as singletons, and NorroTorSetup copies attribute dictionaries produced by an
 * IBootstrapBase into static properties.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;

namespace BuildingBlocks.Web.Blazor.NorroTor.Settings
{

    public static class NorroTorSetup
    {
        /// <summary>
        /// Both dictionaries stay null until the matching DictionaryInit method runs, and each call
        /// replaces the whole dictionary for every later reader.
        /// </summary>
        public static Dictionary<string, object>? HtmlAttributes { get; set; }
        public static Dictionary<string, object>? BodyAttributes { get; set; }

        public static void DictionaryInitRtl(IBootstrapBase setup)
        {
            HtmlAttributes = setup.DictionaryInitRtl();
        }

        public static void DictionaryInitLayout(IBootstrapBase setup)
        {
            BodyAttributes = setup.DictionaryInitLayout();
        }
    }


    public class KTIconsSettings
    {
        public static SortedDictionary<string, int>? Config { get; set; } = new SortedDictionary<string, int>();

        public static void init(IConfiguration configuration)
        {
            // If the "duotone-paths" section is missing or binds to null, the ?? keeps the current
            // Config, which starts as an empty dictionary.
            Config = configuration.GetSection("duotone-paths")
                .Get<SortedDictionary<string, int>?>() ?? Config;
        }
    }


    public class KTThemeSettings
    {
        public static KTThemeBase Config = new KTThemeBase();

        public static void init(IConfiguration configuration)
        {
            // A missing "Theme" section leaves the default-constructed KTThemeBase in place
            // instead of setting Config to null.
            Config = configuration.GetSection("Theme")
                .Get<KTThemeBase>()
                ?? Config;
        }
    }

    public static class KeenExtensions
    {
        public static IServiceCollection AddKeenTheme(this IServiceCollection services)
        {
            services.AddSingleton<IKTTheme, KTTheme>();
            services.AddSingleton<IBootstrapBase, BootstrapBase>();
            return services;
        }

        public static void AddKeenInit(string path)
        {
            // AddJsonFile is called without the optional flag, so Build throws if either file is
            // absent under path/config.
            IConfiguration themeSettings = new ConfigurationBuilder()
                    .AddJsonFile(path + "/config/themesettings.json")
                    .Build();

            IConfigurationRoot iconSettings = new ConfigurationBuilder()
                        .AddJsonFile(path + "/config/icons.json")
                        .Build();

            KTThemeSettings.init(themeSettings);
            KTIconsSettings.init(iconSettings);
        }

    }

}
