using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;
using Volo.Abp.Application.Dtos;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    // It also can be applied to all but by setting UserId to Nil
    public class UserResultSetInputDto : PagedAndSortedResultRequestDto
    {
        // @29-Jan-2022: We deprecate workflow stuffs, and those related fields and methods will be deprecated accordingly.
        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? SubsetId { get; set; }
        public Guid? PubDoiId { get; set; }


        // Additiona filters
        // Form-id-based filter
        public Guid[] FormIds { get; set; }


        // Distributed system, which is not tenant-aware, so it must be globally unique, 
        // which must map to one in the registered user table
        public Guid? UserId { get; set; }


        public string Keyword { get; set; }

        // creationTime >= from date and creationTime <= to date
        public DateTime? FromUtcDate { get; set; }
        public DateTime? ToUtcDate { get; set; }

        // Whether we are looking up workflow-based result sets or not
        public bool OnlyWorkflow { get; set; }

        public int? DoiType { get; set; }



        public UserResultSetInputDto()
        {
            // Never null, so callers can test its length without a null check.
            FormIds = new Guid[] { };
        }
    }
}
