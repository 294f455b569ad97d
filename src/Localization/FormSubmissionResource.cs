/*
 * Declares an empty class with no members, so only its type matters.
 */
namespace Beltelio.FormSubmission.Localization
{
    public class FormSubmissionResource
    {
    }
}
