/*
 * A concrete, empty subclass of LeadDetailCommonBase that carries only the inherited columns and
 * ids.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadDetailCommonShortDto : LeadDetailCommonBase
    {
    }
}
