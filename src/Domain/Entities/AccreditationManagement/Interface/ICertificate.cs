/*
 * Declares a certificate record that adds only an optional subcategory reference and icon,
 * infographic and privacy fields to the shared base interface.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccreditationManagement.Interface
{
    public interface ICertificate : IMainSubCategoryBaseEntityBase<Guid>
    {
        long? SubcategoryTypeId { get; set; }
        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
