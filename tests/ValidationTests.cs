/*
 * Checks the validation attributes on SubmissionInputDto. A fully set input passes, and each bad
 * value is refused under its own property name and no other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltelio.FormSubmission.Responses.Dtos;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Xunit;

public class ValidationTests
{
    private static SubmissionInputDto ValidInput() => new()
    {
        TenantId = Guid.NewGuid(), PubDoi = Guid.NewGuid(), FormId = Guid.NewGuid(),
        UserType = UserTypeInfoEnum.Visitor, DoiType = PubDoiTypeEnum.Publication,
        FormData = { ["Answer"] = "yes" }
    };

    private static IEnumerable<string> Refused(object dto)
    {
        var results = new List<ValidationResult>();
        // True is required here: with false, only Required attributes run, and the custom
        // attributes would be skipped.
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, true);
        // MemberNames name the property the failing attribute sits on, which lets the test check
        // the right property was refused.
        return results.SelectMany(r => r.MemberNames);
    }

    [Fact]
    public void FullInputPasses()
    {
        Assert.Empty(Refused(ValidInput()));
    }

    [Fact]
    public void EachBadValueIsRefusedByName()
    {
        var emptyId = ValidInput();
        emptyId.FormId = Guid.Empty;
        var noFormData = ValidInput();
        noFormData.FormData.Clear();
        var undefinedEnum = ValidInput();
        // 7 is not defined, because the stub enum's only member is 1.
        undefinedEnum.DoiType = (PubDoiTypeEnum)7;

        Assert.Equal(new[] { "FormId" }, Refused(emptyId));
        Assert.Equal(new[] { "FormData" }, Refused(noFormData));
        // Each Equal also demands a single name, so a bad value tripping another property's check
        // fails too.
        Assert.Equal(new[] { "DoiType" }, Refused(undefinedEnum));
    }
}
