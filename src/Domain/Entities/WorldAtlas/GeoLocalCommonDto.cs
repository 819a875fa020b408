
/*
 * Transfer form of a geo-local record: it inherits every column from GeoLocalCommonBase and swaps
 * GeoLocalCommon's interface-typed references for short DTOs under the same names. Each id
 * therefore still sits beside its related record. It does not derive from GeoLocalCommon, so none
 * of that class's ForeignKey attributes apply here. With no initializers, each object stays null
 * until set.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class GeoLocalCommonDto : GeoLocalCommonBase
    {
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Continent, Country and Subdivision pair with ContinentId, CountryId and SubdivisionId
        /// from the base.
        /// </summary>
        public FenlaLin.Domain.Entities.WorldAtlas.ContinentCommonShortDto Continent { get; set; }
        public FenlaLin.Domain.Entities.WorldAtlas.CountryCommonShortDto Country { get; set; }
        public FenlaLin.Domain.Entities.WorldAtlas.SubdivisionCommonShortDto Subdivision { get; set; }
        /// <summary>
        /// The parent is a GeoLocalCommonShortDto, which adds no references of its own, so it
        /// brings the parent's columns and ids but not the parent's own parent as an object.
        /// </summary>
        public FenlaLin.Domain.Entities.WorldAtlas.GeoLocalCommonShortDto ParentGeoLocal { get; set; }
      
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and audit actors follow the same user, employee and employer split as
        /// GeoLocalCommon.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
