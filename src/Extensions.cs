/*
 * Turns raw submission and visitor records, each a string-keyed dictionary, into
 * SubmissionOutputDto objects. Known system keys are parsed into typed properties, while every key
 * whose name is not a public property of SubmissionTypeInfo or VisitorTypeInfo is copied unchanged
 * into FormData. The two property-name arrays are built once by reflection when the class is first
 * used and are then shared by both transformers. Each input record yields one output, in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltelio.FormSubmission.Responses.Dtos;
using Beltelio.FormSubmission.TypeInfo;

namespace Beltelio.FormSubmission
{
    public static class Extensions
    {
        /// <summary>
        /// GetProperties includes inherited public properties such as Id, CreationTime and
        /// CreatorId, so those keys never reach FormData either.
        /// </summary>
        public static string[] SubmissionTypeProps = typeof(SubmissionTypeInfo).GetProperties()
            .Select(x => x.Name).ToArray();

        public static string[] VisitorTypeProps = typeof(VisitorTypeInfo).GetProperties()
            .Select(x => x.Name).ToArray();

        /// <summary>
        /// The keys CreationTime, TenantId, FormId, _id and PubDoi must be present, because the
        /// indexer throws KeyNotFoundException otherwise. The other system keys are optional and
        /// become null or -1 when they are absent or null.
        /// </summary>
        public static List<SubmissionOutputDto> TransformSubmissionItems(
            this IReadOnlyList<Dictionary<string, object>> items)
        {
            return items.Select(x =>
            {
                // Parse reads the text, and SpecifyKind then relabels the result as UTC without
                // shifting the clock, so a stored 10:00 stays 10:00 and is only marked Utc.
                var creationTime = DateTime.SpecifyKind(DateTime.Parse(x["CreationTime"].ToString()!), DateTimeKind.Utc);
                Guid? tenantId = null;
                // A TenantId value that does not parse as a Guid leaves TenantId null instead of
                // throwing.
                if (Guid.TryParse(x["TenantId"].ToString(), out var parsedTenantId))
                {
                    tenantId = parsedTenantId;
                }
                // Unlike TenantId, a failed parse here leaves Guid.Empty rather than null, so Id,
                // FormId and PubDoi always end up with a value even when the stored text is not a
                // Guid.
                Guid.TryParse(x["FormId"].ToString(), out var formId);
                Guid.TryParse(x["_id"].ToString(), out var id);
                Guid.TryParse(x["PubDoi"].ToString(), out var pubDoi);
                Guid? workflowId = null;
                // An optional key is read only when it is present and non-null, and its value must
                // then be a valid Guid, since Guid.Parse throws FormatException otherwise.
                // ScheduleId, SubsetId and UserId below follow the same pattern.
                if (x.ContainsKey("WorkflowId"))
                {
                    if (x["WorkflowId"] != null)
                    {
                        workflowId = Guid.Parse(x["WorkflowId"].ToString()!);
                    }
                }
                Guid? scheduleId = null;
                if (x.ContainsKey("ScheduleId"))
                {
                    if (x["ScheduleId"] != null)
                    {
                        scheduleId = Guid.Parse(x["ScheduleId"].ToString()!);
                    }
                }
                Guid? subsetId = null;
                if (x.ContainsKey("SubsetId"))
                {
                    if (x["SubsetId"] != null)
                    {
                        subsetId = Guid.Parse(x["SubsetId"].ToString()!);
                    }
                }
                Guid? userId = null;
                if (x.ContainsKey("UserId"))
                {
                    if (x["UserId"] != null)
                    {
                        userId = Guid.Parse(x["UserId"].ToString()!);
                    }
                }
                // -1 marks a missing or null DoiType. The later enum cast does no range check, so
                // -1 reaches DoiType as a raw value. UserType below follows the same rule.
                var doiType = -1;
                if (x.ContainsKey("DoiType"))
                {
                    if (x["DoiType"] != null)
                    {
                        doiType = Int32.Parse(x["DoiType"].ToString()!);
                    }
                }
                var userType = -1;
                if (x.ContainsKey("UserType"))
                {
                    if (x["UserType"] != null)
                    {
                        userType = Int32.Parse(x["UserType"].ToString()!);
                    }
                }
                // Keys are matched by exact, case-sensitive name, so any key that is not a
                // SubmissionTypeInfo property stays in FormData, including _id, UserInfo, PubInfo
                // and FormInfo, which are also read below. For example, a record with the keys
                // _id, FormId and Answer yields a FormData holding _id and Answer.
                var props = x.Where(entry => !SubmissionTypeProps.Contains(entry.Key))
                    .ToDictionary(entry => entry.Key, entry => entry.Value);
                // Reconstruct
                var dto = new SubmissionOutputDto
                {
                    // Ids
                    TenantId = tenantId,
                    Id = id,
                    WorkflowId = workflowId,
                    ScheduleId = scheduleId,
                    SubsetId = subsetId,
                    FormId = formId,
                    PubDoi = pubDoi,
                    DoiType = (FormSystem.DataType.Publications.PubDoiTypeEnum) doiType,
                    CreationTime = creationTime,
                    FormData = props,
                    UserId = userId,
                    UserType = (FormSystem.DataType.TypeInfo.UserTypeInfoEnum) userType
                };
                // Fill user
                if (x.ContainsKey("UserInfo"))
                {
                    if (x["UserInfo"] != null)
                    {
                        // The as-cast yields null for any other nested type, and the names then
                        // keep the empty strings set by the SubmissionOutputDto constructor. A
                        // dictionary that lacks Name or Surname throws.
                        var userParent = x["UserInfo"] as Dictionary<string, object>;
                        if (userParent != null)
                        {
                            dto.UserInfo.Name = userParent["Name"].ToString()!;
                            dto.UserInfo.Surname = userParent["Surname"].ToString()!;
                        }
                    }
                }

                // Publication
                if (x.ContainsKey("PubInfo"))
                {
                    if (x["PubInfo"] != null)
                    {
                        var pubParent = x["PubInfo"] as Dictionary<string, object>;
                        if (pubParent != null)
                        {
                            dto.PubInfo.Name = pubParent["Name"].ToString()!;
                        }
                    }
                }

                // FormInfo
                if (x.ContainsKey("FormInfo"))
                {
                    if (x["FormInfo"] != null)
                    {
                        var formParent = x["FormInfo"] as Dictionary<string, object>;
                        if (formParent != null)
                        {
                            dto.FormInfo.Name = formParent["Name"].ToString()!;
                        }
                    }
                }

                return dto;
            }).ToList();
        }

        /// <summary>
        /// The keys TenantId, CreationTime, _id and TypeInfoId must be present. Only tenant, id,
        /// creation time and the type id are filled, so workflow, form, user and info fields keep
        /// their defaults, for example FormId stays Guid.Empty.
        /// </summary>
        public static List<SubmissionOutputDto> TransformVisitorItems(
            this IReadOnlyList<Dictionary<string, object>> items)
        {
            return items.Select(x =>
            {
                Guid? tenantId = null;
                if (Guid.TryParse(x["TenantId"].ToString(), out var parsedTenantId))
                {
                    tenantId = parsedTenantId;
                }
                var creationTime = DateTime.SpecifyKind(DateTime.Parse(x["CreationTime"].ToString()!), DateTimeKind.Utc);
                Guid.TryParse(x["_id"].ToString(), out var id);
                // The visitor's TypeInfoId is carried in PubDoi. As with _id, a failed parse gives
                // Guid.Empty.
                Guid.TryParse(x["TypeInfoId"].ToString(), out var pubDoi);
                // VisitorTypeProps lacks names such as FormId or UserId, so a visitor record with
                // those keys keeps them in FormData.
                var props = x.Where(entry => !VisitorTypeProps.Contains(entry.Key))
                    .ToDictionary(entry => entry.Key, entry => entry.Value);
                // Reconstruct
                var dto = new SubmissionOutputDto
                {
                    // Ids
                    TenantId = tenantId,
                    Id = id,
                    PubDoi = pubDoi,
                    CreationTime = creationTime,
                    FormData = props
                };
                return dto;
            }).ToList();
        }
    }
}
