/*
 * Declares the settable properties of one model field: label, tooltip and placeholder text, input
 * rules such as MaxLength, IsRequired and DefaultValue, optional Guid references for barcode, unit
 * and base unit, link ids and API settings. It ends with the NextNode, UiComponent, DataDisplay,
 * Icon, Infographic, CardView, GUI and PrivacyPolicyId set that most interfaces in this folder
 * repeat. Like ISubCategory, it extends no base interface.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IModelField
    {
        // Subcategory
        public long? SubcategoryTypeId { get; set; }

        // Field-specific properties
        public string ClassName { get; set; }
        public string PlaceHolder { get; set; }
        public string ToolTip { get; set; }
        public string LabelStyle { get; set; }
        public string Text { get; set; }
        public decimal? MaxLength { get; set; }
        public bool? IsExtendedData { get; set; }
        public bool? IsActionButton { get; set; }
        public string DataType { get; set; }
        public string DefaultValue { get; set; }    
        public SelectionType SelectionType { get; set; }
        public bool? IsRequired { get; set; }
        public bool? IsPreselected { get; set; }
        public bool? IsColumn { get; set; }
        public Guid? BarcodeId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// FactorToUnit and DefaultUnitValue carry the same attributes: numeric(18,6) keeps 6
        /// digits after the point and at most 12 before it, and Range rejects negatives.
        /// FactorToUnit is non-nullable, so when never assigned it holds 0, which the lower bound
        /// of 0 still accepts.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; }
        /// <summary>
        /// Nullable, unlike FactorToUnit, and Range validation passes a null value.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        public string? FieldAPI { get; set; }
        /// <summary>
        /// FieldAPI and its consent key are separate optional values; the interface does not
        /// require one when the other is set.
        /// </summary>
        public int? FieldAPIConsentKey { get; set; }
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string FieldLinkingKey { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
