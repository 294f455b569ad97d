using System;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class TenantResponseLookupInputDto : TenantResultSetInputDto
    {
        // Search and grab all responses by a publication within a tenant
        public Guid TenantId { get; set; }
    }
}
