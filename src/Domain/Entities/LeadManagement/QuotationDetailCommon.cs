/*
 * Adds navigation properties to a quotation line whose key and value fields are declared in
 * QuotationDetailCommonBase. They link it to subcategories, currency, merchandise, a catalogue and
 * an optional child catalogue, consents, a choice, a unit-conversion profile, scheduling records,
 * workflow state, and the people who created, modified or approved it. Each [ForeignKey] attribute
 * names the key property its navigation is mapped through, which matters wherever several
 * navigations share a target type. Nothing here computes values. The class only shapes how related
 * records are reached.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.LeadManagement;

public class QuotationDetailCommon : QuotationDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = default!;

    [ForeignKey(nameof(SubcategoryId) )]
    public Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; } = default!;

    /// <summary>
    /// CurrencyId is a nullable Guid, so a line may carry no currency, and the `default!`
    /// initializer still leaves this property null.
    /// </summary>
    [ForeignKey(nameof(CurrencyId) )]
    public Domain.Entities.AccountManagement.Interface.ICurrency? Currency { get; set; } = default!;

    /// <summary>
    /// The key is MerchandisesId while the navigation is Merchandise. Because nameof is used,
    /// renaming the key without updating this attribute is a compile error rather than a silent
    /// mismatch.
    /// </summary>
    [ForeignKey(nameof(MerchandisesId))]
    public Domain.Entities.SaleManagement.Interface.IMerchandise? Merchandise { get; set; }

    /// <summary>
    /// Catalogue and ChildCatalogue both target ICatalogue, through CatalogueId and
    /// ChildCatalogueId, so the explicit key names keep the parent and child links apart.
    /// </summary>
    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue Catalogue { get; set; } = default!;

    /// <summary>
    /// SubWizardConsent links through SubWizardConsentId, and the base's separate SubWizardId has
    /// no navigation in this class.
    /// </summary>
    [ForeignKey(nameof(SubWizardConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? SubWizardConsent { get; set; }

    [ForeignKey(nameof(ChoiceLabelId))]
    public Domain.Entities.WizardManagement.Interface.IChoice? ChoiceLabel { get; set; }
    
    /// <summary>
    /// Links the line to a unit-conversion profile through the nullable ScaleBaseId, so a line can
    /// exist without one.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public Domain.Contracts.New.IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey(nameof(ChildCatalogueId))]
    public ICatalogue? ChildCatalogue { get; set; }

    [ForeignKey(nameof(ServiceHourId) )]
    public Domain.Entities.DiaryManagement.Interface.IServiceHour? ServiceHour { get; set; }

    /// <summary>
    /// The key property is spelled WorkingShhiftId in the base class, and nameof binds the
    /// attribute to that exact name.
    /// </summary>
    [ForeignKey(nameof(WorkingShhiftId) )]
    public Domain.Entities.DiaryManagement.Interface.IWorkingShift? WorkingShift { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId) )]
    public Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent, ObjectConsent and SubWizardConsent all target IConsent,
    /// each through its own key property.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }
    
    [ForeignKey(nameof(ObjectConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// The six state navigations from Action to CurrentCommStatus have no initializer and stay null
    /// until assigned or loaded, although their keys in the base are nullable Guids.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }
 
    [ForeignKey(nameof(ActivityId))]
    public Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }
 
    [ForeignKey(nameof(ContractId))]
    public Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }
 
    [ForeignKey(nameof(CurrentStatusId))]
    public Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each pair an employee link with an employer link, and
    /// each of the six is bound to its own key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

    // User
    [ForeignKey(nameof(CreatedByUserId))]
    public Domain.Entities.UserManagement.Interface.IUser? CreatedByUser { get; set; }

    /// <summary>
    /// CreatedByUser and ModifiedByUser share the IUser target and are separated only by their key
    /// names.
    /// </summary>
    [ForeignKey(nameof(ModifiedByUserId))]
    public Domain.Entities.UserManagement.Interface.IUser? ModifiedByUser { get; set; }

    // Employee
    [ForeignKey(nameof(CreatedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

}
