/*
 * Identifies a submission to delete. Required never fails for a Guid, which can't be null, so
 * rejecting an unset Id or TenantId rests on NotEmpty. DeletorId is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class DeleteSubmissionDto
    {
        [Required]
        [NotEmpty]
        public Guid Id { get; set; }

        [Required]
        [NotEmpty]
        public Guid TenantId { get; set; }
        public Guid? DeletorId { get; set; }
    }
}
