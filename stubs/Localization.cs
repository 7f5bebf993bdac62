// Stand-in for Volo.Abp.Localization, which is not served here: resources with a default culture
// and JSON texts embedded in their assembly, localizable strings, and an IStringLocalizerFactory
// that reads them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationModule : AbpModule
    {
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            // The indexer silently replaces an earlier registration of the same type in this stub;
            // ABP's Add throws for a resource type that is already added.
            return this[typeof(TResource)] = new LocalizationResource(typeof(TResource), defaultCultureName);
        }
    }

    public class LocalizationResource
    {
        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            DefaultCultureName = defaultCultureName;
        }

        public Type ResourceType { get; }

        public string DefaultCultureName { get; }

        /// <summary>
        /// Texts by culture name, then by key.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> Texts { get; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Loads every JSON file embedded in the resource's assembly under the logical name
        /// "{path}/{file}.json"; each holds a "culture" and its "texts".
        /// </summary>
        public LocalizationResource AddVirtualJson(string path)
        {
            var assembly = ResourceType.Assembly;
            var prefix = path.Trim('/') + "/";
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith(prefix) && n.EndsWith(".json")))
            {
                using var stream = assembly.GetManifestResourceStream(name);
                var file = JsonSerializer.Deserialize<JsonLocalizationFile>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                Texts[file.Culture] = file.Texts;
            }
            return this;
        }

        private class JsonLocalizationFile
        {
            public string Culture { get; set; }
            public Dictionary<string, string> Texts { get; set; }
        }
    }

    public class LocalizableString
    {
        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public Type ResourceType { get; }

        public string Name { get; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }

        public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
        {
            return stringLocalizerFactory.Create(ResourceType)[Name];
        }
    }

    [Dependency(ReplaceServices = true)]
    [ExposeServices(typeof(IStringLocalizerFactory))]
    public class AbpStringLocalizerFactory : IStringLocalizerFactory, ISingletonDependency
    {
        private readonly AbpLocalizationOptions _options;

        public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options)
        {
            _options = options.Value;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            // A type that was never registered throws KeyNotFoundException here, while ABP falls
            // back to the inner factory.
            return new JsonStringLocalizer(_options.Resources[resourceSource]);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            // ABP delegates this overload to the inner factory; this stub always throws.
            throw new NotSupportedException("Resources are found by their type.");
        }
    }

    /// <summary>
    /// Looks a key up in the current UI culture's texts, then in the default culture's, and gives
    /// the key itself when neither holds it.
    /// </summary>
    public class JsonStringLocalizer : IStringLocalizer
    {
        private readonly LocalizationResource _resource;

        public JsonStringLocalizer(LocalizationResource resource)
        {
            _resource = resource;
        }

        public LocalizedString this[string name]
        {
            get
            {
                // Only the exact culture name is tried before the default culture, so "de-DE"
                // never reaches "de" texts, unlike ABP, which tries the parent culture in between.
                foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, _resource.DefaultCultureName })
                {
                    if (_resource.Texts.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var value))
                    {
                        return new LocalizedString(name, value);
                    }
                }
                return new LocalizedString(name, name, resourceNotFound: true);
            }
        }

        public LocalizedString this[string name, params object[] arguments] => new LocalizedString(name, string.Format(this[name].Value, arguments));

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            return _resource.Texts.Values.SelectMany(texts => texts.Keys).Distinct().Select(key => this[key]);
        }
    }
}
