/*
 * One row of per-form counts, pairing a form id with its total.
 */
using System;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    public class DoiStatisticsOverFormsSliceDto
    {
        public Guid FormId { get; set; }

        public int Total { get; set; }
    }
}
