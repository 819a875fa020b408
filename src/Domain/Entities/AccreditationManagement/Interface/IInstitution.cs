/*
 * Declares an institution record with optional consent and subcategory references plus icon,
 * infographic and privacy policy fields, following the same shape as IAdminister.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccreditationManagement.Interface
{
    public interface IInstitution : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Guid? so an institution without a consent link holds null.
        /// </summary>
        Guid? InstitutionConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
