/*
 * Declares an authority record carrying optional subcategory and administer references plus icon,
 * infographic and privacy policy fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccreditationManagement.Interface
{
    public interface IAuthority : IMainSubCategoryBaseEntityBase<Guid>
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional Guid; null leaves the authority unlinked.
        /// </summary>
        Guid? AdministerId { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
