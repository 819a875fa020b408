/*
 * Defines the stored venue record. The scalar keys and the schedule, location, messaging and audit
 * fields all come from GameVenueCommonBase, and this class adds one navigation property for each
 * key. Each ForeignKey attribute uses nameof to name the base property that holds that
 * navigation's key. Renaming or removing a key in the base therefore updates or breaks this file
 * at compile time instead of silently unpairing the two.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// Implements IMainSubCategoryBaseEntity closed over SubCategoryCore and Guid; the two
/// SubCategoryCore navigations below are the only properties of that type here.
/// </summary>
public class GameVenueCommon : GameVenueCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryTypeId is a long? in the base, so this navigation's key is nullable and a record
    /// may have no type set.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey(nameof(SportId))]
    public ISport Sport { get; set; }
    [ForeignKey(nameof(GameId))]
    public IGame Game { get; set; }
    /// <summary>
    /// VenueConsent, ProposerConsent, TransactionConsent and ObjectConsent all point at IConsent;
    /// each attribute names a different key property, which keeps them as four separate
    /// relationships.
    /// </summary>
    [ForeignKey(nameof(VenueConsentId))]
    public IConsent VenueConsent { get; set; }
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey LinkIn { get; set; }//negative
    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey LinkOut { get; set; }// positive
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification each have their own nullable Guid key in the base, so
    /// several IEmployee, IEmployer and IUser navigations can coexist without sharing a key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }

    /// <summary>
    /// Chaining to base() runs the base property initializers, so TimeZoneId starts as the local
    /// zone id, Priority as 0 and IsPersisted as true.
    /// </summary>
    public GameVenueCommon() : base() { }
}
