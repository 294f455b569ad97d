/*
 * Checks that the contracts module starts under ABP and what it registers. One test compares the
 * full list of loaded modules in order. The other runs every resolved permission provider into a
 * fresh context and expects exactly one group.
 */
using System.Linq;
using Beltelio.FormSubmission;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

public class ModuleTests
{
    [Fact]
    public void ModuleLoadsWithItsDependencies()
    {
        using var application = AbpApplicationFactory.Create<FormSubmissionApplicationContractsModule>();
        application.Initialize();

        // ABP orders modules so that dependencies come before the module needing them. A new
        // dependency or a reordered DependsOn changes this list and fails the test.
        Assert.Equal(
            new[] { "FormSubmissionDomainSharedModule", "AbpFeatureManagementApplicationContractsModule",
                "AbpTenantManagementApplicationContractsModule", "AbpObjectExtendingModule",
                "FormSubmissionApplicationContractsModule" },
            application.Modules.Select(m => m.Type.Name));
    }

    [Fact]
    public void ProvidersFromTheApplicationDefineTheGroup()
    {
        using var application = AbpApplicationFactory.Create<FormSubmissionApplicationContractsModule>();
        application.Initialize();

        var context = new PermissionDefinitionContext();
        foreach (var provider in application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
        {
            provider.Define(context);
        }

        // Assert.Single fails on zero or several groups, so any extra provider or group breaks
        // this test.
        Assert.Equal("FormSubmission", Assert.Single(context.Groups.Keys));
    }
}
