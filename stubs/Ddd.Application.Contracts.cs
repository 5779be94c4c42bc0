// Stand-in for ABP's Volo.Abp.Ddd.Application.Contracts package, which the package registry does
// not serve: the module and the DTO base types that this project uses.
using System;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    [Serializable]
    public abstract class EntityDto
    {
    }

    [Serializable]
    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;

        public string Sorting { get; set; }
    }
}
