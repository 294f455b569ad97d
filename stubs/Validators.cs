// Stand-ins for Polpware.ComponentModel.DataAnnotations, which no registry serves: the three
// validation attributes the DTOs use, each doing its check.
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Polpware.ComponentModel.DataAnnotations.Validators
{
    // Refuses Guid.Empty.
    public class NotEmptyAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return !(value is Guid id && id == Guid.Empty);
        }
    }

    // Refuses a null or empty collection.
    public class HasSomeMemberAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value is ICollection collection && collection.Count > 0;
        }
    }

    // Refuses a value that its enum type does not define.
    public class RequiredEnumAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value != null && Enum.IsDefined(value.GetType(), value);
        }
    }
}
