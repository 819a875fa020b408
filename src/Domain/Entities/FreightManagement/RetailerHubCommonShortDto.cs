/*
 * Adds nothing to RetailerHubCommonBase, giving a hub shape without related objects.
 */
using FenlaLin.Domain.Entities.FreightManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    
    public class RetailerHubCommonShortDto : RetailerHubCommonBase
    {
        public RetailerHubCommonShortDto() : base() { }
    }
}
