using System;

namespace Beltelio.FormSubmission.TypeInfo
{
    /// <summary>
    /// The names of these properties, including the inherited audit fields, decide which record
    /// keys Extensions keeps out of FormData, so adding or renaming one changes what FormData
    /// holds.
    /// </summary>
    public class SubmissionTypeInfo: FullAuditedAggregateRootLikeDto
    {
        // Tenant-aware
        public Guid? TenantId { get; set; }

        // PubDoiId, PubDoiType, FormId, SessionId, UserId, UserType

        /// <summary>
        /// Pub type Id
        /// </summary>
        public Guid PubDoi { get; set; } // type info for the user

        /// <summary>
        /// Info is used for masking the underlying type
        /// </summary>
        public int DoiType { get; set; }

        /// <summary>
        /// Read from the "FormId" record key; an unparseable value becomes Guid.Empty.
        /// </summary>
        public Guid FormId { get; set; }

        // Distributed type
        public Guid? UserId { get; set; }

        // Top level
        // Info is used for masking the underlying type
        public int UserType { get; set; }

        public Guid? SessionId { get; set; }

        // Workflow, Schedule, 
        public Guid? WorkflowId { get; set; }
        public Guid? ScheduleId { get; set; }
        public Guid? SubsetId { get; set; }

        /// <summary>
        /// These names also count as fixed keys when FormData is filtered.
        /// </summary>
        public Guid? UserTypeInfoId { get; set; }
        public Guid? SubmissionTypeInfoId { get; set; }
    }
}
