/*
 * ABP application service contract with one method. Given a TenantResponseLookupInputDto filter,
 * it returns submission totals per form as DoiStatisticsOverFormsSliceDto rows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Beltelio.FormSubmission.Responses.Dtos;
using Volo.Abp.Application.Services;

namespace Beltelio.FormSubmission.Responses
{
    public interface IHostStatisticsOnTenantAppService: IApplicationService
    {
        // Total participants in this publication
        Task<IEnumerable<DoiStatisticsOverFormsSliceDto>> CountTotalSubmissionsAsync(TenantResponseLookupInputDto inputDto, 
            CancellationToken cancellationToken = default);
    }
}
