/*
 * Declares an employer contract with a consent link, subcategory type, verification flag, icon,
 * infographic and privacy-policy link, over the inherited category, navigation and user members.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface
{
    public interface IEmployer : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IUserBase
    {
        public Nullable<Guid> EmployerConsentId { get; set; } // FK
        public Nullable<long> SubcategoryTypeId { get; set; }
        /// <summary>
        /// IsEmployerVerified is nullable, so it can be left unset as well as true or false.
        /// </summary>
        public Nullable<bool> IsEmployerVerified { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK                         
    }
}
