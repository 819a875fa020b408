/*
 * Declares a minimal designation contract with a subcategory type, icon, infographic and
 * privacy-policy link over the inherited category and navigation members. It has no date or user
 * members.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface
{
    public interface IDesignation : IMainSubCategoryBaseEntityBase, INavigationAccessPath
    {
        public Nullable<long> SubcategoryTypeId { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK                       
    }
}
