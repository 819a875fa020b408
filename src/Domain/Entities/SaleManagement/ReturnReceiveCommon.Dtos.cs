/*
 * Carries return-receive data across layers without the entity's navigation graph. Each class
 * inherits every scalar column from ReturnReceiveCommonBase. Only ReturnReceiveCommonDto adds
 * related records, each as a short DTO instead of the interface-typed navigation the entity uses.
 * ReturnReceiveCommonShortDto and ReturnReceiveCommonModel add nothing, so they differ only by
 * type name.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class ReturnReceiveCommonDto : ReturnReceiveCommonBase
{
    /// <summary>
    /// Member names match the navigations on ReturnReceiveCommon one for one, so each related
    /// record lines up with the entity property of the same name. Renaming one side breaks that
    /// pairing.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <summary>
    /// Every nested DTO is nullable, so a record with no related row, or one whose relation was not
    /// filled in, shows null here rather than an empty object.
    /// </summary>
    public InvoiceCommonShortDto? Invoice { get; set; }

    public TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; }
    public PrivacyPolicyCommonShortDto?       PrivacyPolicy   { get; set; }
    public ConsentCommonShortDto?             ProposerConsent { get; set; }
    public ConsentCommonShortDto?             TransactionConsent { get; set; }
    public ConsentCommonShortDto?             ObjectConsent { get; set; }
    public ActionCommonShortDto?              Action  { get; set; }
    public EventCommonShortDto?               Event { get; set; }
    public ActivityCommonShortDto?            Activity { get; set; }
    public ContractCommonShortDto?            Contract { get; set; }
    public StatusCommonShortDto?              CurrentStatus { get; set; }
    public CommStatusCommonShortDto?              CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee   { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer   { get; set; }

    public UserCommonShortDto? CreatedByUser   { get; set; }
    public UserCommonShortDto? ModifiedByUser  { get; set; }
    public EmployeeCommonShortDto?    CreatedByEmployee  { get; set; }
    public EmployerCommonShortDto?    CreatedByEmployer  { get; set; }
    public EmployeeCommonShortDto?    ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto?    ModifiedByEmployer { get; set; }
}
public class ReturnReceiveCommonShortDto : ReturnReceiveCommonBase
{
}
public class ReturnReceiveCommonModel : ReturnReceiveCommonBase
{
}
