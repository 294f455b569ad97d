/*
 * Takes the visitor input fields and adds a required non-empty TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Users.Dtos
{
    public class HostVisitorInputDto: VisitorInputDto
    {
        [Required]
        [NotEmpty]
        public Guid TenantId { get; set; }

    }
}
