/*
 * ABP finds this provider and calls Define, which registers a permission group named by
 * FormSubmissionPermissions.GroupName with a null display name. L builds localizable strings bound
 * to FormSubmissionResource.
 */
using Beltelio.FormSubmission.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Beltelio.FormSubmission.Permissions
{
    public class FormSubmissionPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup(FormSubmissionPermissions.GroupName, null);
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<FormSubmissionResource>(name);
        }
    }
}
