using System;
using System.ComponentModel.DataAnnotations;
using Beltelio.FormSystem.DataType.TypeInfo;
using Polpware.ComponentModel.DataAnnotations.Validators;
using Volo.Abp.Application.Dtos;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    /// <summary>
    /// PubDoiId is required and must not be Guid.Empty; every other filter is optional.
    /// </summary>
    public class TenantResultSetInputDto : PagedAndSortedResultRequestDto
    {
        // @29-Jan-2022: We deprecate workflow stuffs, and those related fields and methods will be deprecated accordingly.
        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? SubsetId { get; set; }

        [Required]
        [NotEmpty]
        public Guid PubDoiId { get; set; }

        // Filters
        // VisibilityPublishing info
        public Guid? FormId { get; set; }

        // Tenant-defined user IDs
        public Guid[] UserIds { get; set; }

        // From dates
        public DateTime? FromUtcDate { get; set; }

        public DateTime? ToUtcDate { get; set; }

        // Tenant-defined
        public UserTypeInfoEnum UserType { get; set; }

        // Can have an id to specify the concrete user type
        public Guid? UserTypeId { get; set; } // Id in TypeInfo for tenant

        public TenantResultSetInputDto()
        {
            // Starts as an empty array, never null.
            UserIds = new Guid[] { };
        }
    }
}
