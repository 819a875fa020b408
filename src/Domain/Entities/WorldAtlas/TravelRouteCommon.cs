/*
 * Persisted travel-route entity. TravelRouteCommonBase holds the scalar columns, including key
 * properties such as ParentTravelRouteId, CurrentStatusId and the audit ids. This class adds the
 * navigation properties, and each ForeignKey attribute binds one of them to such a key by its
 * exact name. The strings are not checked at compile time, so a renamed base property must be
 * renamed here too.
 */
using System;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class TravelRouteCommon : TravelRouteCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryTypeId is a long? in the base, whereas ParentTravelRouteId and the consent keys
    /// are Guid?, so this relation is keyed by a numeric id.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    /// <summary>
    /// ParentTravelRouteId is nullable, so a top-level route leaves it null, and other routes nest
    /// under a parent route.
    /// </summary>
    [ForeignKey("ParentTravelRouteId")]
    public ITravelRoute ParentTravelRoute { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    /// <summary>
    /// These two follow the base's state-machine fields: the last logged status and the
    /// communication status of the current activity.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// Creator and last modifier each appear as a user, an employee and an employer reference.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}
