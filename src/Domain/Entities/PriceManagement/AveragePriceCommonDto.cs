/*
 * Data-transfer and model shapes of the average-price record built on AveragePriceCommonBase. Each
 * one carries every scalar column, every mapping attribute and the entity's EntityKey constant.
 * The full DTO replaces the entity's navigations with short DTOs under the same property names.
 * The short DTO and the model add nothing to the base.
 */
namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Each property matches an AveragePriceCommon navigation by name and sits beside the same id
    /// property from the base. Renaming one side alone breaks that one-for-one correspondence.
    /// </summary>
    public class AveragePriceCommonDto : AveragePriceCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public CatalogueManagement.MakeCoreShortDto Make { get; set; }
        public CatalogueManagement.CatalogueCoreShortDto Catalogue { get; set; }
        public AccountManagement.CurrencyCommonShortDto Currency { get; set; }
        public CatalogueManagement.BarcodeCoreShortDto Barcode { get; set; }
        public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Empty subclass with the base's members only; the type name is all that sets it apart.
    /// </summary>
    public class AveragePriceCommonShortDto : AveragePriceCommonBase
    {
    }

    public class AveragePriceCommonModel : AveragePriceCommonBase
    {
    }
}
