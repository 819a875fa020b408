/*
 * Ties a play level to a playing skill, inheriting only the Guid-typed base and time contracts
 * rather than the tracker, key and duration contracts its siblings add.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ILevelOfPlay: IMainSubCategoryBaseEntityBase<Guid>, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? PlayingSkillId { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        int PlayLevel { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
