/*
 * Its public property names, inherited ones included, form Extensions.VisitorTypeProps, which
 * keeps those keys out of FormData.
 */
using System;

namespace Beltelio.FormSubmission.TypeInfo
{
    public class VisitorTypeInfo : FullAuditedAggregateRootLikeDto
    {
        // Tenant-aware
        public virtual Guid? TenantId { get; private set; }
        public Guid TypeInfoId { get; private set; }
    }
}
