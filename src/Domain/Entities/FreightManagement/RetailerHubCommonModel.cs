/*
 * Carries only the data inherited from RetailerHubCommonBase and adds no relations.
 */
using FenlaLin.Domain.Entities.FreightManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    
    public class RetailerHubCommonModel : RetailerHubCommonBase
    {
        public RetailerHubCommonModel() : base() { }
    }
}
