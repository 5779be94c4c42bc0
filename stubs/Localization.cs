// Stand-in for ABP's Volo.Abp.Localization package, which the package registry does not serve:
// localization resources whose texts come from JSON files in the virtual file system.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.Replace(ServiceDescriptor.Singleton<IStringLocalizerFactory, AbpStringLocalizerFactory>());
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(defaultCultureName);
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; }

        public List<string> VirtualJsonPaths { get; } = new List<string>();

        public LocalizationResource(string defaultCultureName)
        {
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class LocalizableString
    {
        public Type ResourceType { get; }

        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }

        public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
        {
            return stringLocalizerFactory.Create(ResourceType)[Name];
        }
    }

    public class AbpStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _localizationOptions;
        private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;
        private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new ConcurrentDictionary<Type, IStringLocalizer>();

        public AbpStringLocalizerFactory(
            IOptions<AbpLocalizationOptions> localizationOptions,
            IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
        {
            _localizationOptions = localizationOptions.Value;
            _virtualFileSystemOptions = virtualFileSystemOptions.Value;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            return _localizers.GetOrAdd(resourceSource, CreateLocalizer);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            throw new NotSupportedException("This stand-in localizes resource types only.");
        }

        private IStringLocalizer CreateLocalizer(Type resourceType)
        {
            // An unregistered resource has no texts, so every key gives the key text itself.
            var textsByCulture = new Dictionary<string, Dictionary<string, string>>();
            _localizationOptions.Resources.TryGetValue(resourceType, out var resource);
            foreach (var virtualPath in resource?.VirtualJsonPaths ?? new List<string>())
            {
                foreach (var file in _virtualFileSystemOptions.FileSets
                    .SelectMany(fileProvider => fileProvider.GetDirectoryContents(virtualPath))
                    .Where(file => !file.IsDirectory && file.Name.EndsWith(".json")))
                {
                    using var stream = file.CreateReadStream();
                    using var document = JsonDocument.Parse(stream);
                    var culture = document.RootElement.GetProperty("culture").GetString();
                    if (!textsByCulture.TryGetValue(culture, out var texts))
                    {
                        textsByCulture[culture] = texts = new Dictionary<string, string>();
                    }

                    foreach (var text in document.RootElement.GetProperty("texts").EnumerateObject())
                    {
                        texts[text.Name] = text.Value.GetString();
                    }
                }
            }

            return new AbpDictionaryBasedStringLocalizer(textsByCulture, resource?.DefaultCultureName);
        }
    }

    public class AbpDictionaryBasedStringLocalizer : IStringLocalizer
    {
        private readonly Dictionary<string, Dictionary<string, string>> _textsByCulture;
        private readonly string _defaultCultureName;

        public AbpDictionaryBasedStringLocalizer(
            Dictionary<string, Dictionary<string, string>> textsByCulture,
            string defaultCultureName)
        {
            _textsByCulture = textsByCulture;
            _defaultCultureName = defaultCultureName;
        }

        public LocalizedString this[string name]
        {
            get
            {
                // Only the exact current UI culture name and then the default culture are tried.
                // ABP also tries the parent culture, such as zh for zh-Hans, before falling back
                // to the default.
                foreach (var cultureName in new[] { CultureInfo.CurrentUICulture.Name, _defaultCultureName })
                {
                    if (cultureName != null
                        && _textsByCulture.TryGetValue(cultureName, out var texts)
                        && texts.TryGetValue(name, out var value))
                    {
                        return new LocalizedString(name, value);
                    }
                }

                return new LocalizedString(name, name, resourceNotFound: true);
            }
        }

        public LocalizedString this[string name, params object[] arguments]
        {
            // ABP formats the found text with the arguments, whereas this stub throws for any call
            // with arguments.
            get { throw new NotSupportedException("This stand-in localizes texts without arguments only."); }
        }

        /// <summary>
        /// ABP returns the resource's texts here, whereas this stub always throws.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            throw new NotSupportedException("This stand-in localizes one text at a time only.");
        }
    }
}
