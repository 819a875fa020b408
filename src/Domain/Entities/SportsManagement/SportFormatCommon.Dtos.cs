/*
 * Shapes sport format data for transfer in three forms, all built on SportFormatCommonBase. A full
 * DTO adds a nested short DTO for each related record, while a short DTO and a model add nothing
 * to the base. In the full DTO each related record appears once as a short-form object, so a
 * mapper fills these from loaded relations and the base supplies the scalar fields.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.SportsManagement;

#region Parent Core Model
public class SportFormatCommonDto : SportFormatCommonBase
{

    /// <summary>
    /// SubcategoryType and SubCategory are the only related objects declared without ?, so nullable
    /// analysis treats them as always present while every other reference here may be null.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    /// <summary>
    /// Merchandise, LinkIn and LinkOut use fully qualified type names because the SaleManagement
    /// and BucketManager namespaces are not among this file's usings.
    /// </summary>
    public FenlaLin.Domain.Entities.SaleManagement.MerchandiseCommonShortDto? Merchandise { get; set; }


    public CatalogueCoreShortDto? Catalogue { get; set; }

    public ConsentCommonShortDto? SubWizardConsent { get; set; }

    public ChoiceCommonShortDto? ChoiceLabel { get; set; }

    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    /// <summary>
    /// ChildCatalogue uses the same short DTO type as Catalogue, so the two differ only by which
    /// relation fills them.
    /// </summary>
    public CatalogueCoreShortDto? ChildCatalogue { get; set; }


    public ServiceHourCommonShortDto? ServiceHour { get; set; }

    public WorkingShiftCommonShortDto? WorkingShift { get; set; }

    public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto? LinkIn { get; set; }

    public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto? LinkOut { get; set; }

    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }


    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }



}

#endregion

#region ShortForm Core Model

public class SportFormatCommonShortDto : SportFormatCommonBase
{

}

#endregion

#region Model Core Model

public class SportFormatCommonModel : SportFormatCommonBase
{
}

#endregion
