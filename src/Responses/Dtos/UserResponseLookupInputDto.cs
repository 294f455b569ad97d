using System;
using Beltelio.FormSystem.DataType.TypeInfo;

namespace Beltelio.FormSubmission.Responses.Dtos
{
    /// <summary>
    /// Adds tenant and user type to the user-scoped filters.
    /// </summary>
    public class UserResponseLookupInputDto: UserResultSetInputDto
    {
        // Search and grab all responses by a user within a tenant
        public Guid TenantId { get; set; }

        // In-tenant user type information
        public UserTypeInfoEnum UserType { get; set; }
    }
}
