// Stand-ins for the ABP modules the contracts module depends on, which no registry serves:
// plain modules, so that the dependency graph loads.
using Volo.Abp.Modularity;

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.TenantManagement
{
    public class AbpTenantManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class AbpObjectExtendingModule : AbpModule
    {
    }
}
