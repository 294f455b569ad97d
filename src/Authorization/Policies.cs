namespace Beltelio.FormSubmission.Authorization
{
    public static class Policies
    {
        // Only a submission created by the same user can be able to delete it
        public const string OnlySubmissionCreator = "OnlySubmissionCreator";
    }
}
