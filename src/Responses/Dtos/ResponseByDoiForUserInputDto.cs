/*
 * Paged and sorted request for one user's responses filtered by DoiId. The skip, page size and
 * sorting fields come from PagedAndSortedResultRequestDto. The type is obsolete in favour of
 * UserResultSetInputDto. DoiId, UserId and TenantId must be non-empty, and both UTC bounds are
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;
using Volo.Abp.Application.Dtos;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    // A Dto definition is applicaiton-specific
    [Obsolete("Use UserResultSetInputDto")]
    public class ResponseByDoiForUserInputDto : PagedAndSortedResultRequestDto
    {
        [Required]
        [NotEmpty]
        public Guid DoiId { get; set; }


        [Required]
        [NotEmpty] // To tenant
        public Guid UserId { get; set; }

        [Required]
        [NotEmpty]
        public Guid TenantId { get; set; }

        // Additional properties
        public DateTime? FromUtcDate { get; set; }

        /// <summary>
        /// A null bound leaves that end of the date range open.
        /// </summary>
        public DateTime? ToUtcDate { get; set; }

    }
}
