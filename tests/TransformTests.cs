/*
 * Builds dictionary records and checks the DTOs that TransformSubmissionItems and
 * TransformVisitorItems make from them. The tests pin how mixed value types are read. Guids may
 * come as Guid or string, and enums as int or string. Times without a zone become UTC. Missing or
 * unreadable optional values either default or throw. The tests also pin which keys stay behind in
 * FormData.
 */
using System;
using System.Collections.Generic;
using Beltelio.FormSubmission;
using Beltelio.FormSystem.DataType.Publications;
using Beltelio.FormSystem.DataType.TypeInfo;
using Xunit;

public class TransformTests
{
    /// <summary>
    /// These are fresh for each test run but shared by all tests, so expected values always match
    /// what the records carry.
    /// </summary>
    private static readonly Guid Id = Guid.NewGuid(), Tenant = Guid.NewGuid(), Form = Guid.NewGuid(),
        Doi = Guid.NewGuid(), Workflow = Guid.NewGuid(), User = Guid.NewGuid();

    [Fact]
    public void FullSubmissionRecord()
    {
        // "_id" as a string and DoiType as "1" check that string forms are read the same as a Guid
        // and an int.
        var record = new Dictionary<string, object>
        {
            ["_id"] = Id.ToString(), ["TenantId"] = Tenant, ["FormId"] = Form, ["PubDoi"] = Doi,
            ["CreationTime"] = "2026-03-01T10:20:30", ["WorkflowId"] = Workflow, ["ScheduleId"] = null,
            ["UserId"] = User, ["DoiType"] = "1", ["UserType"] = 1, ["SessionId"] = Guid.NewGuid(),
            ["UserInfo"] = new Dictionary<string, object> { ["Name"] = "Ada", ["Surname"] = "Byron" },
            ["PubInfo"] = new Dictionary<string, object> { ["Name"] = "Survey" },
            ["FormInfo"] = new Dictionary<string, object> { ["Name"] = "Intake" },
            ["Answer"] = 42
        };

        var dto = Assert.Single(new[] { record }.TransformSubmissionItems());

        Assert.Equal((Id, Tenant, Form, Doi, Workflow, User), (dto.Id, dto.TenantId, dto.FormId, dto.PubDoi, dto.WorkflowId, dto.UserId));
        Assert.Null(dto.ScheduleId);
        // The string has no zone, and the expected value is the same wall-clock time marked UTC,
        // not converted from local time.
        Assert.Equal(new DateTime(2026, 3, 1, 10, 20, 30, DateTimeKind.Utc), dto.CreationTime);
        // DateTime equality compares ticks and ignores Kind, hence this separate check.
        Assert.Equal(DateTimeKind.Utc, dto.CreationTime.Kind);
        Assert.Equal((PubDoiTypeEnum.Publication, UserTypeInfoEnum.Visitor), (dto.DoiType, dto.UserType));
        Assert.Equal(("Ada", "Byron", "Survey", "Intake"), (dto.UserInfo.Name, dto.UserInfo.Surname, dto.PubInfo.Name, dto.FormInfo.Name));
        // Metadata keys are removed, but "_id" and the nested info dictionaries stay alongside the
        // answer, in this order.
        Assert.Equal(new[] { "_id", "UserInfo", "PubInfo", "FormInfo", "Answer" }, dto.FormData.Keys);
    }

    [Fact]
    public void SubmissionRecordWithoutOptionalKeys()
    {
        var record = new Dictionary<string, object>
        {
            ["_id"] = Id, ["TenantId"] = "none", ["FormId"] = Form, ["PubDoi"] = Doi,
            ["CreationTime"] = "2026-03-01T10:20:30"
        };

        var dto = Assert.Single(new[] { record }.TransformSubmissionItems());

        // "none" is not a Guid, yet TenantId becomes null instead of throwing, unlike the
        // WorkflowId case below.
        Assert.Null(dto.TenantId);
        // An absent enum key gives -1, which neither stub enum defines.
        Assert.Equal((PubDoiTypeEnum)(-1), dto.DoiType);
        Assert.Equal((UserTypeInfoEnum)(-1), dto.UserType);
        // A missing UserInfo still yields an object, whose Name is empty rather than null.
        Assert.Equal("", dto.UserInfo.Name);
    }

    [Fact]
    public void UnparseableWorkflowIdThrows()
    {
        var record = new Dictionary<string, object>
        {
            ["_id"] = Id, ["TenantId"] = Tenant, ["FormId"] = Form, ["PubDoi"] = Doi,
            ["CreationTime"] = "2026-03-01T10:20:30", ["WorkflowId"] = "not-a-guid"
        };

        // An unparseable optional Guid makes the whole call throw FormatException.
        Assert.Throws<FormatException>(() => new[] { record }.TransformSubmissionItems());
    }

    [Fact]
    public void VisitorRecord()
    {
        var record = new Dictionary<string, object>
        {
            ["_id"] = Id, ["TenantId"] = Tenant, ["TypeInfoId"] = Doi, ["CreationTime"] = "2026-03-01T10:20:30",
            ["CreatorId"] = User, ["Email"] = "a@b.c"
        };

        var dto = Assert.Single(new[] { record }.TransformVisitorItems());

        Assert.Equal((Id, Tenant, Doi), (dto.Id, dto.TenantId, dto.PubDoi));
        Assert.Equal(DateTimeKind.Utc, dto.CreationTime.Kind);
        Assert.Equal(new[] { "_id", "Email" }, dto.FormData.Keys);
    }
}
