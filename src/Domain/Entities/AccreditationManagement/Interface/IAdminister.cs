/*
 * Declares an administer record with optional consent and subcategory references, an icon, an
 * infographic type and an optional privacy policy reference.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccreditationManagement.Interface
{
    public interface IAdminister : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Guid? so a record with no consent link stores null.
        /// </summary>
        Guid? AdministerConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
