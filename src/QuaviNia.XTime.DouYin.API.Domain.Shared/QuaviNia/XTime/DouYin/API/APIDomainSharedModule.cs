/*
 * Sets up this shared domain module for ABP: it depends on the validation, DDD and site shared
 * modules, embeds its files, and configures localization and error texts.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.DouYin.API.Localization;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.DouYin.API;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule),
    typeof(SiteDomainSharedModule)
)]
public class APIDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<APIDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON texts at /Localization/API are read from the embedded file set registered
            // above, and validation messages are inherited.
            options.Resources
                .Add<APIResource>("en")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                ).AddVirtualJson("/Localization/API");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Codes prefixed "DouYin.API", such as "DouYin.API:00003", get their texts from
            // APIResource.
            options.MapCodeNamespace(APIErrorCodes.ModuleName, typeof(APIResource));
        });
    }
}
