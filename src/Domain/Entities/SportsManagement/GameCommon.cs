/*
 * Maps a game to its related records for persistence. Each navigation property is tied by a
 * ForeignKey attribute to an inherited scalar key property, so the key value stored on the row
 * decides which related record loads. Navigations are nullable, so an unset key and an unloaded
 * relation both read as null. Apart from the subcategory pair, which uses the concrete
 * SubCategoryCore, every navigation is typed as an interface. The class also implements
 * IMainSubCategoryBaseEntity over SubCategoryCore with Guid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameCommon : GameCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// nameof binds each attribute to its key property at compile time, so renaming a key
        /// without updating the reference here fails the build instead of silently breaking the
        /// mapping. SubcategoryTypeId is a long, unlike the Guid keys below, so the record it
        /// points at must have a compatible key type.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(SportId))]
        public ISport? Sport { get; set; }
        [ForeignKey(nameof(AgeGroupId))]
        public IAgeGroup? AgeGroup { get; set; }
        [ForeignKey(nameof(LevelOfPlayId))]
        public ILevelOfPlay? LevelOfPlay { get; set; }
        [ForeignKey(nameof(NumberOfPlayerId))]
        public INumberOfPlayer? NumberOfPlayer { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }
   

        /// <summary>
        /// Approval uses separate employee and employer links, and creation and modification each
        /// add a user link as well. Each key and navigation pair stands alone, so any subset may be
        /// set.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }



    }
}
