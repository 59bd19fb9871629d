// Stands in for the parts of the ABP Framework that this module uses, which no registry here serves.
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;

namespace Volo.Abp
{
    public class BusinessException(string code, LogLevel logLevel) : Exception
    {
        public string Code { get; } = code;
        public LogLevel LogLevel { get; } = logLevel;

        public BusinessException WithData(string name, object data)
        {
            Data[name] = data;
            return this;
        }
    }
}

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public class ServiceConfigurationContext
    {
        private readonly Dictionary<Type, object> _options = new();

        public TOptions GetOptions<TOptions>()
            => (TOptions)(_options.GetValueOrDefault(typeof(TOptions)) ?? (_options[typeof(TOptions)] = Activator.CreateInstance<TOptions>()));

        public string Localize(BusinessException exception)
        {
            var resourceType = GetOptions<Localization.ExceptionHandling.AbpExceptionLocalizationOptions>().CodeNamespaces[exception.Code.Split(':')[0]];
            var path = GetOptions<Localization.AbpLocalizationOptions>().Resources[resourceType].JsonPath;
            using var json = GetOptions<VirtualFileSystem.AbpVirtualFileSystemOptions>().FileSets.Select(f => f.GetFileInfo(path)).First(f => f.Exists).CreateReadStream();
            var text = JsonDocument.Parse(json).RootElement.GetProperty("texts").GetProperty(exception.Code).GetString();
            foreach (var key in exception.Data.Keys)
            {
                text = text.Replace("{" + key + "}", exception.Data[key].ToString());
            }
            return text;
        }
    }

    public abstract class AbpModule
    {
        private ServiceConfigurationContext _context;

        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }

        protected void Configure<TOptions>(Action<TOptions> configureOptions)
            => configureOptions(_context.GetOptions<TOptions>());

        /// <summary>
        /// ABP has no such method, and loads each module once; this stub starts a dependency again
        /// on every path that reaches it, and it runs only ConfigureServices.
        /// </summary>
        public static ServiceConfigurationContext Start(Type moduleType, ServiceConfigurationContext context)
        {
            foreach (var dependedType in moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
            {
                Start(dependedType, context);
            }
            var module = (AbpModule)Activator.CreateInstance(moduleType);
            module._context = context;
            module.ConfigureServices(context);
            return context;
        }
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : Modularity.AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : Modularity.AbpModule;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = new();
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string JsonPath { get; set; }

        /// <summary>
        /// This stub drops the base types, so their texts are not inherited as they are in ABP.
        /// </summary>
        public LocalizationResource AddBaseTypes(params Type[] types) => this;

        /// <summary>
        /// This stub keeps only the default-culture file path, whereas ABP reads every culture's
        /// JSON file under the virtual path.
        /// </summary>
        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            JsonPath = $"{virtualPath}/{defaultCultureName}.json";
            return this;
        }
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
            => this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = new();

        public void MapCodeNamespace(string codeNamespace, Type resourceType) => CodeNamespaces[codeNamespace] = resourceType;
    }
}
