// Stand-ins for the enums of Beltelio.FormSystem.DataType, another package that is not served:
// the fewest members that let a valid input pass, numbered from 1 so that an unset value is
// refused.
namespace Beltelio.FormSystem.DataType.Publications
{
    public enum PubDoiTypeEnum
    {
        Publication = 1,
    }
}

namespace Beltelio.FormSystem.DataType.TypeInfo
{
    public enum UserTypeInfoEnum
    {
        Visitor = 1,
    }
}
