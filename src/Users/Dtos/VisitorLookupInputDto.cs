/*
 * Inherits the tenant result-set filters, including the required PubDoiId and paging, and adds a
 * TenantId and a SearchKey and SearchValue pair.
 */
using System;
using Beltelio.FormSubmission.Responses.Dtos;

namespace Beltelio.FormSubmission.Users.Dtos
{
    public class VisitorLookupInputDto : TenantResultSetInputDto
    {
        // Searchable properties
        public Guid TenantId { get; set; }

        // From someone
        public string SearchKey { get; set; }
        public string SearchValue { get; set; }
    }
}
