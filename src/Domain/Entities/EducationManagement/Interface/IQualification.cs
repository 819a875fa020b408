/*
 * Declares a qualification held by a user and linked to an institution, with upload and
 * verification state. It builds on the inherited category, navigation and time members.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.EducationManagement.Interface
{
    public interface IQualification : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITime
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> InstitutionId { get; set; } // FK

        public Nullable<Guid> UserId { get; set; } // Qualification recipient Id

        public Nullable<bool> IsUploaded { get; set; }
        public Nullable<bool> IsVerified { get; set; }
        /// <summary>
        /// VerifiedByEmployeeId is a non-nullable Guid, so it can't be null even while IsVerified
        /// is false or unset, and implementers must always supply a value.
        /// </summary>
        public Guid VerifiedByEmployeeId { get; set; } // FK To Validating Entitiy

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK                     
    }
}
