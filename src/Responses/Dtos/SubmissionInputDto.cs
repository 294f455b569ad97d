using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class SubmissionInputDto
    {
        /// <summary>
        /// Required plus NotEmpty rejects Guid.Empty, which a Guid property would default to.
        /// </summary>
        [Required]
        [NotEmpty]
        public Guid TenantId { get; set; }

        // Distribution-aware identifiers
        public Guid? CreatorId { get; set; } // To application

        public Guid? UserId { get; set; }

        // Tenant-defined type identifiers

        [RequiredEnum]
        public UserTypeInfoEnum UserType { get; set; }

        public Guid? SessionId { get; set; } // To Transport

        [Required]
        [NotEmpty]
        public Guid PubDoi { get; set; } // type info for the user

        [RequiredEnum]
        public PubDoiTypeEnum DoiType { get; set; }

        [Required]
        [NotEmpty]
        public Guid FormId { get; set; }

        // @26-April-2022: Need those identifiers for a while, and will likely delete those identifiers once the workflow is successfully implemented
        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? SubsetId { get; set; }


        // Workflow
        public Guid? WorkflowInstanceId { get; set; }
        public string ParticipantId { get; set; }
        public string FormInstanceId { get; set; }
        public string InvariantId { get; set; }

        // There could or could not have mapped type information for the type
        public Guid? UserTypeInfoId { get; set; }
        public Guid? SubmissionTypeInfoId { get; set; }

        // User-defined properties and tenant-handled properties
        [HasSomeMember]
        public Dictionary<string, object> FormData { get; set; }


        /// <summary>
        /// FormData is never null here, so HasSomeMember only has to check how many entries it
        /// holds.
        /// </summary>
        public SubmissionInputDto()
        {
            FormData = new Dictionary<string, object>();
        }
    }
}
