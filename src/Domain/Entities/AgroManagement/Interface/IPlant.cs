/*
 * Declares a plant record with a subcategory reference, icon and infographic fields, and crop,
 * forest and orchard flags inside the same region as the privacy reference.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement.Interface
{
    public interface IPlant : IMainSubCategoryBaseEntityBase<Guid>
    {
        long? SubcategoryTypeId { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// Nullable flags, each true, false or null for not set, and not exclusive of one another.
        /// </summary>
        bool? IsCrop { get; set; }
        bool? IsForest { get; set; }

        bool? IsOrchard { get; set; }

        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
