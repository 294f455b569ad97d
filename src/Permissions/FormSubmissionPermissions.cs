/*
 * Holds the permission group name that FormSubmissionPermissionDefinitionProvider registers.
 */
namespace Beltelio.FormSubmission.Permissions
{
    public static class FormSubmissionPermissions
    {
        public const string GroupName = "FormSubmission";
    }
}
