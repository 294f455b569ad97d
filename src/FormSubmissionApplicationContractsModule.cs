/*
 * ABP module for the application contracts. DependsOn makes ABP load the listed modules first, and
 * PreConfigureServices runs FormSubmissionDtoExtensions.Configure before the ConfigureServices
 * step of any module.
 */
using Volo.Abp.FeatureManagement;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.TenantManagement;

namespace Beltelio.FormSubmission
{
    [DependsOn(
        typeof(FormSubmissionDomainSharedModule),
        typeof(AbpFeatureManagementApplicationContractsModule),
        typeof(AbpTenantManagementApplicationContractsModule),
        typeof(AbpObjectExtendingModule)
        )]
    public class FormSubmissionApplicationContractsModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            FormSubmissionDtoExtensions.Configure();
        }
    }
}
