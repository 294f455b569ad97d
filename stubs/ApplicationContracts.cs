// Stand-ins for ABP's application contracts (Volo.Abp.Ddd.Application.Contracts), which no
// registry serves: the DTO bases and the marker interface the contracts use.
namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class PagedAndSortedResultRequestDto
    {
    }

    public class PagedResultDto<T>
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }
}
