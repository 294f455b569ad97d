/*
 * ABP application service contract for one user's submissions. It can load a page of them as
 * SubmissionOutputDto inside a PagedResultDto, count them with the same filter type, or check
 * whether a form has any submission.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltelio.FormSubmission.Responses.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Beltelio.FormSubmission.Responses
{
    public interface IHostStatisticsOnUserAppService : IApplicationService
    {
        Task<PagedResultDto<SubmissionOutputDto>> LoadUserResponsesAsync(UserResponseLookupInputDto inputDto,
            CancellationToken cancellationToken = default);

        Task<long> CountUserResponsesAsync(UserResponseLookupInputDto inputDto,
            CancellationToken cancellationToken = default);

        Task<bool> AnySubmissionAsync(Guid formId, CancellationToken cancellationToken = default);

    }
}
