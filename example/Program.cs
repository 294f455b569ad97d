// Does the host's part: loads the module in ABP, defines the permissions, transforms a record
// and validates an input.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltelio.FormSubmission;
using Beltelio.FormSubmission.Responses.Dtos;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// Create loads the contracts module together with the modules it depends on. ServiceProvider is
// read only after Initialize, which builds it for this kind of application.
using var application = AbpApplicationFactory.Create<FormSubmissionApplicationContractsModule>();
application.Initialize();

Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(m => m.Type.Name)));

// Each registered provider adds its groups to this one context by name, so two providers adding
// the same group name would make AddGroup throw.
var permissions = new PermissionDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
{
    provider.Define(permissions);
}
Console.WriteLine("Permission groups: " + string.Join(", ", permissions.Groups.Keys));

// There is no UserType key, so, as in the transform tests, it should print as -1. CreationTime has
// no zone and comes back marked UTC. DoiType 1 maps to Publication.
var record = new Dictionary<string, object>
{
    ["_id"] = Guid.NewGuid(), ["TenantId"] = Guid.NewGuid(), ["FormId"] = Guid.NewGuid(),
    ["PubDoi"] = Guid.NewGuid(), ["CreationTime"] = "2026-12-14T08:30:00", ["DoiType"] = 1,
    ["UserInfo"] = new Dictionary<string, object> { ["Name"] = "Ada", ["Surname"] = "Lovelace" },
    ["Answer"] = "yes"
};
// The transform takes a sequence, so the single record is wrapped in an array and the first DTO is
// taken.
var output = new[] { record }.TransformSubmissionItems()[0];
Console.WriteLine($"Record {output.Id}: {output.CreationTime:o} {output.DoiType} {output.UserType} " +
    $"{output.UserInfo.Name} {output.UserInfo.Surname}; FormData: {string.Join(", ", output.FormData.Keys)}");

// FormId is left out, so it stays Guid.Empty.
var input = new SubmissionInputDto
{
    TenantId = Guid.NewGuid(), PubDoi = Guid.NewGuid(), UserType = UserTypeInfoEnum.Visitor,
    DoiType = PubDoiTypeEnum.Publication, FormData = { ["Answer"] = "yes" }
};
var results = new List<ValidationResult>();
// Passing true runs every validation attribute, not just Required. Since only FormId is left
// unset, ValidationTests expect its message alone.
Validator.TryValidateObject(input, new ValidationContext(input), results, true);
Console.WriteLine("Validation: " + string.Join(" ", results.Select(r => r.ErrorMessage)));
