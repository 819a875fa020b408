/*
 * Adds the navigation properties of a travel detail record on top of TravelDetailCommonBase, which
 * declares the matching key columns. Each reference is nullable and has a ForeignKey attribute
 * that names its key property through nameof, so Entity Framework pairs each navigation with the
 * column given and does not infer the pairing. A key renamed in the base is either updated here by
 * refactoring or stops the build. Most references use interface types; only the two subcategory
 * links use the concrete SubCategoryCore.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TicketManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelDetailCommon : TravelDetailCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Its key SubcategoryTypeId is declared as long? in the base, unlike the Guid? keys behind the
    /// other references in this class.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// This property and SubcategoryType both point at SubCategoryCore, and their separate key
    /// names keep them as two distinct relations.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(ZoneId))]
    public IZone? Zone { get; set; }

    [ForeignKey(nameof(BusinessDiaryBookingId))]
    public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    [ForeignKey(nameof(ClassLevelId))]
    public IClassLevel? ClassLevel { get; set; }

    // Transportation Mode|All
    [ForeignKey(nameof(TransportId))]
    public ITransport? Transport { get; set; }

    // TravelIdentificationDocument
    [ForeignKey(nameof(TicketId))]
    public ITicket? Ticket { get; set; }

    // Segment {Pricing}
    [ForeignKey(nameof(CurrencyId))]
    public ICurrency? Currency { get; set; }

    // Segment {Extensions}
    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile? ScaleBase { get; set; }

    // ConsentAccess
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent all reference IConsent, and each is
    /// tied to its own key column, so setting one leaves the other two untouched.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    // StateProperties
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
    /// Approval is recorded against an employee and an employer separately, and both keys are
    /// nullable, so both, one or neither may be set.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    // EntityDataUserAccess
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    // EntityDataActorAccess
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Creator and modifier each appear three times, as user, employee and employer. All six keys
    /// are independent and nullable, and nothing here makes them agree.
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
