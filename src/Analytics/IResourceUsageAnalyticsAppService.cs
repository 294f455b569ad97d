/*
 * Contract that reports resource usage as a pair of longs per string key, with a flag to force a
 * reload and an optional cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Beltelio.FormSubmission.Analytics
{
    public interface IResourceUsageAnalyticsAppService
    {
        Task<IDictionary<string, Tuple<long, long>>> CountUsageAsync(bool forceReload = false,
            CancellationToken cancellationToken = default);
    }
}
