/*
 * Takes every SubmissionInputDto field and its validation, and adds a required non-empty Id for
 * the submission being updated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class UpdateSubmissionDto: SubmissionInputDto
    {
        [Required]
        [NotEmpty]
        public Guid Id { get; set; }
    }
}
