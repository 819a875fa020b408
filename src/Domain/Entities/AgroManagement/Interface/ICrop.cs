/*
 * Declares a crop record with an optional subcategory and field reference, an integer priority,
 * forest, orchard and apparatus flags, and a privacy reference.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement.Interface
{
    public interface ICrop : IMainSubCategoryBaseEntityBase<Guid>
    {
        long? SubcategoryTypeId { get; set; }
        Guid? AgricultureFieldId { get; set; }

        /// <summary>
        /// Plain int with no range set here; it defaults to 0.
        /// </summary>
        int CropPriority { get; set; }

        bool? IsForest { get; set; }
        bool? IsOrchard { get; set; }
        bool? IsApparatus { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
