/*
 * Declares an empty ABP module that the contracts module loads first.
 */
using Volo.Abp.Modularity;

namespace Beltelio.FormSubmission
{
    public class FormSubmissionDomainSharedModule : AbpModule
    {
    }
}
