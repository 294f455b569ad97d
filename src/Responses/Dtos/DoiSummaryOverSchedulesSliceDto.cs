/*
 * Pairs an id with a total. The two-argument constructor stores its userId argument in Id and
 * formCounter in Total, while the parameterless one leaves them at Guid.Empty and 0.
 */
using System;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    // Deprecated, might be removed in the future
    public class DoiSummaryOverSchedulesSliceDto
    {
        public Guid Id { get; set; }
        public int Total { get; set; }

        // Deprecated
        public DoiSummaryOverSchedulesSliceDto()
        {

        }
        
        public DoiSummaryOverSchedulesSliceDto(Guid userId, int formCounter)
        {
            Id = userId;
            Total = formCounter;
        }
    }
}
