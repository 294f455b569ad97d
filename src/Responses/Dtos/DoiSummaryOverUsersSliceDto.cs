/*
 * Pairs a user id with a total and a name. The two-argument constructor sets Name and Surname to
 * empty strings, whereas the parameterless one leaves them null.
 */
using System;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class DoiSummaryOverUsersSliceDto
    {
        public Guid Id { get; set; }

        public int Total { get; set; }

        // Defered
        public string Name { get; set; }
        public string Surname { get; set; }

        // Deprecated
        public DoiSummaryOverUsersSliceDto()
        {
            
        }

        public DoiSummaryOverUsersSliceDto (Guid userId, int formCounter)
        {
            Id = userId;
            Total = formCounter;

            Name = string.Empty;
            Surname = string.Empty;
        }
    }
}
