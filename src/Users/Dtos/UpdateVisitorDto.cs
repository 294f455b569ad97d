/*
 * Takes the visitor input fields and adds a required non-empty Id for the visitor being updated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Users.Dtos
{
    public class UpdateVisitorDto: VisitorInputDto
    {
        [Required]
        [NotEmpty]
        public Guid Id { get; set; }
    }
}
