/*
 * Holds an authority entry for a sport, with a message and display fields. It inherits the
 * Guid-typed base contract and a decision box but none of the time or tracker contracts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportAuthority: IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
