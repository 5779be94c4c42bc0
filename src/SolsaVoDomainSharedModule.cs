/*
 * Registers this assembly's embedded files with the virtual file system and declares the SolsaVo
 * localization resource. The resource has zh-Hans as its default culture and reads its texts from
 * JSON files under /Localization/SolsaVo.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.SolsaVo.Localization;

namespace Zalvotia.Ics.SolsaVo
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class SolsaVoDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<SolsaVoDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<SolsaVoResource>("zh-Hans")
                    .AddVirtualJson("/Localization/SolsaVo");
            });
        }
    }
}
