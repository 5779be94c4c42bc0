/*
 * ABP module for the application contracts layer. DependsOn makes ABP load the shared domain, DDD
 * application contracts and authorization modules before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SolsaVo
{
    [DependsOn(
        typeof(SolsaVoDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class SolsaVoApplicationContractsModule : AbpModule
    {

    }
}
