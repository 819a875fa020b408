/*
 * Persisted subdivision entity. Its scalar columns come from SubdivisionCommonBase, and this class
 * adds only navigation properties. Each navigation carries a ForeignKey attribute that binds it,
 * by name, to the key property the mapper uses to load the related row. The Dto declares its own
 * copies of these navigations instead of inheriting them, so a navigation added here must be added
 * there by hand.
 */
using System;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class SubdivisionCommon : SubdivisionCommonBase, IMainSubCategoryBaseEntity
{

    /// <summary>
    /// SubcategoryType and SubCategory are the only navigations declared nullable. Both point at
    /// SubCategoryCore and differ only in the key name each attribute gives.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("ContinentId")]
    public IContinent Continent { get; set; }
    /// <summary>
    /// This self-reference resolves ParentSubdivisionId to another subdivision, which lets
    /// subdivisions nest under one another.
    /// </summary>
    [ForeignKey("ParentSubdivisionId")]
    public ISubdivision ParentSubdivision { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consents share the IConsent type, so only the key string in each attribute tells
    /// them apart. Renaming a key property without updating its string breaks the link.
    /// </summary>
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
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// The audit trail records the creator and the last modifier, each as a user, an employee and
    /// an employer reference.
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
