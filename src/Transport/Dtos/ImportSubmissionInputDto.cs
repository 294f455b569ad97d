/*
 * Import request that applies one set of identifiers to many submissions, each FormData entry
 * being one submission's field dictionary. Only PubDoi and FormId are validated as required and
 * non-empty. TenantId is nullable here, and DoiType has no RequiredEnum check, unlike
 * SubmissionInputDto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Transport.Dtos
{
    public class ImportSubmissionInputDto
    {
        public Guid? TenantId { get; set; }
        public Guid? CreatorId { get; set; }
        public UserTypeInfoEnum UserType { get; set; }
        public Guid? SessionId { get; set; }

        [Required]
        [NotEmpty]
        public Guid PubDoi { get; set; } // type info for the user

        public PubDoiTypeEnum DoiType { get; set; }

        [Required]
        [NotEmpty]
        public Guid FormId { get; set; }

        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? SubsetId { get; set; }
        public Guid? UserTypeInfoId { get; set; }
        public Guid? SubmissionTypeInfoId { get; set; }

        // User-defined properties and tenant-handled properties
        public List<Dictionary<string, object>> FormData { get; set; }

        /// <summary>
        /// FormData starts as an empty list, so it is not null unless a caller sets it so.
        /// </summary>
        public ImportSubmissionInputDto()
        {
            FormData = new List<Dictionary<string, object>>();
        }
    }
}
