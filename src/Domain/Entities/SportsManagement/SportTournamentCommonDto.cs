/*
 * Carries a sport tournament to callers. It holds every scalar of SportTournamentCommonBase plus
 * one short DTO object per navigation of SportTournamentCommon, under the same names, 23 in both
 * classes. No ForeignKey attributes tie these objects to the inherited key fields, so a key and
 * its object are set independently. SportTournamentCommonShortDto, by contrast, adds nothing to
 * the base and carries the scalars without related objects.
 */
using FenlaLin.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
	///<summary>
	/// [en]: DTO (data-transfer-object) in SQL = sporttournamentcommon
	/// 
	/// [ar]: الكائن الناقل للبيانات في لغة الاستعلام البنيوية = بطولة رياضية عامة
	///</summary>
    public class SportTournamentCommonDto : SportTournamentCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }

        /// <summary>
        /// LinkIn and LinkOut both use LinkingKeyCommonShortDto. In the base their keys are long?
        /// values, unlike the Guid? keys of most other links.
        /// </summary>
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// The six authorship slots mirror the entity's navigations and pair with the nullable Guid
        /// keys inherited from the base.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

	}
}
