/*
 * Declares a Guid-keyed auction contract with an optional price range, a non-nullable
 * IsLowestWinner flag, an optional provisional sale flag, and icon and privacy references.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IAuction:IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both bounds are nullable, and nothing here requires MinPrice to be at or below MaxPrice.
        /// </summary>
        public decimal? MinPrice { get; set; }
        public decimal? MaxPrice { get; set; }
        public bool IsLowestWinner { get; set; }
        public bool? IsProvisionalSale { get; set; }
        public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
