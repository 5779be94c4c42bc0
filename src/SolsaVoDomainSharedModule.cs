using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SolsaVo
{
    public class SolsaVoDomainSharedModule : AbpModule
    {

    }
}
