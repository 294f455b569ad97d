/*
 * Reports an import outcome as a success flag together with an error code and message.
 */
namespace Beltelio.FormSubmission.Transport.Dtos
{
    public class ImportSubmissionOutputDto
    {
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
