/*
 * Output shape of one stored submission, built by the TransformSubmissionItems and
 * TransformVisitorItems extensions. Id comes from EntityDto<Guid>. Nullable ids stay null when a
 * record lacks them, and FormId is Guid.Empty for visitor records.
 */
using System;
using System.Collections.Generic;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Volo.Abp.Application.Dtos;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class SubmissionOutputDto : EntityDto<Guid>
    {
        public Guid? TenantId { get; set; }

        public Guid? PubDoi { get; set; }
        public PubDoiTypeEnum DoiType { get; set; }

        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? WorkflowInstanceId { get; set; }
        public string ParticipantId { get; set; }
        public string FormInstanceId { get; set; }
        public string InvariantId { get; set; }

        public Guid? SubsetId { get; set; }
        public Guid FormId { get; set; }
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }

        public Guid? UserId { get; set; }

        public UserTypeInfoEnum UserType { get; set; }

        public Guid? SessionId { get; set; }

        // User-defined properties and tenant-handled properties
        public Dictionary<string, object> FormData { get; set; }


        public class UserInfoDto
        {

            public string Name { get; set; }
            public string Surname { get; set; }

            public UserInfoDto()
            {
                Name = string.Empty;
                Surname = string.Empty;
            }

        }

        /// <summary>
        /// Shared by PubInfo and FormInfo, which carry only a name.
        /// </summary>
        public class RefInfoDto
        {

            public string Name { get; set; }

            public RefInfoDto()
            {
                Name = string.Empty;
            }

        }

        public UserInfoDto UserInfo { get; set; }

        public RefInfoDto PubInfo { get; set; }

        public RefInfoDto FormInfo { get; set; }

        /// <summary>
        /// Creating these objects up front lets the transformers assign UserInfo.Name and the like
        /// directly. A record without UserInfo, PubInfo or FormInfo leaves those names as empty
        /// strings.
        /// </summary>
        public SubmissionOutputDto()
        {
            FormData = new Dictionary<string, object>();
            UserInfo = new UserInfoDto();
            PubInfo = new RefInfoDto();
            FormInfo = new RefInfoDto();
        }
    }
}
