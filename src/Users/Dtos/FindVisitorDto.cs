/*
 * Identifies one visitor by its id, PubDoiId and tenant.
 */
using System;

namespace Beltelio.FormSubmission.Users.Dtos
{
    public class FindVisitorDto
    {
        public Guid PubDoiId { get; set; }
        public Guid TenantId { get; set; }
        public Guid Id { get; set; }

    }
}
