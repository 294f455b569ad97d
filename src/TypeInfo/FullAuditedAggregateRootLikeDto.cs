using System;
using Volo.Abp.Application.Dtos;

namespace Beltelio.FormSubmission.TypeInfo
{
    // Simple basic
    public class FullAuditedAggregateRootLikeDto : EntityDto<Guid>
    {

        /* Gets or sets Is this entity Soft Deleted. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual bool IsDeleted { get; set; }

        /* Gets or sets the Id of who deleted this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual Guid? DeleterId { get; set; }

        /* Gets or sets the deletion time of this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual DateTime? DeletionTime { get; set; }

        /* Gets or sets the most recent modification time of this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual DateTime? LastModificationTime { get; set; }

        /* Gets or sets the most recent modification of this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual Guid? LastModifierId { get; set; }

        /* Gets or sets creation time of this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual DateTime CreationTime { get; set; }

        /* Gets or sets the creator of this entity. Normally, this property is handled in the repository.
         * You normaly do not set this property. */
        public virtual Guid? CreatorId { get; set; }
    }
}
