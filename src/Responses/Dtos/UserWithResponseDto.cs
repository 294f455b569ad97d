/*
 * Groups one user's id, tenant and name with that user's responses. Each response is a ResponseDto
 * holding a submission's identifiers and creation time, but no form data.
 */
using System;
using System.Collections.Generic;

namespace Beltelio.FormSubmission.Responses.Dtos
{

    // Combine both user and response?
    public class UserWithResponseDto
    {
        /// <summary>
        /// A field with no initialiser and no constructor setting it, so it stays null until
        /// assigned.
        /// </summary>
        public IEnumerable<ResponseDto> ResponseList;

        public Guid Id { get; set; }

        public Guid? TenantId { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }

        public class ResponseDto
        {
            public Guid Id { get; set; }

            public Guid? TenantId { get; set; }

            public Guid? PubDoi { get; set; }

            public Guid? WorkflowId { get; set; }

            // @23-April-2022
            public Guid? ScheduleId { get; set; }

            public Guid? SubsetId { get; set; }

            public Guid FormId { get; set; }

            public DateTime CreationTime { get; set; }

            public Guid? CreatorId { get; set; }

            public Guid? UserId { get; set; }

            public Guid? SessionId { get; set; }
        }

    }
}
