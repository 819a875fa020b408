/*
 * Describes a theme frame as a stored entity: it extends ThemeFrameCommonBase and adds only
 * navigation properties, each tied by a ForeignKey attribute to the key property whose value picks
 * the related record. The two subcategory links use the concrete SubCategoryCore type, while the
 * rest are typed as domain interfaces. The three consent links, the two linking-key links and the
 * employee and employer audit pairs each share one target type, so they stay distinct only through
 * their separate key names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Contracts.New;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

using FenlaLin.Domain.Entities.BucketManager.Interface;

using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

using FenlaLin.Domain.Entities.StateManagement.Interface;

using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

   /// <summary>
   /// Holds no scalar data of its own; every stored field comes from ThemeFrameCommonBase.
   /// ThemeFrameCommonDto repeats these property names with short DTO types, so a rename here
   /// should be matched there.
   /// </summary>
   public class ThemeFrameCommon : ThemeFrameCommonBase
   {

      #region Navigation properties

      //SubcategoryType
      [ForeignKey("SubcategoryTypeId")]
      public SubCategoryCore SubcategoryType { get; set; }


      //SubCategory
      [ForeignKey("SubcategoryId")]
      public SubCategoryCore SubCategory { get; set; }


      /// <summary>
      /// Make resolves through MakeId. The key name in each attribute is a plain string and the
      /// compiler does not check it, so it must match a property name exactly.
      /// </summary>
      [ForeignKey("MakeId")]
      public IMake Make { get; set; }

      //WebFrame
      [ForeignKey("WebFrameId")]
      public ILinkingKey WebFrame { get; set; }


      //WebFrameLinking
      [ForeignKey("WebFrameLinkingId")]
      public ILinkingKey WebFrameLinking { get; set; }

      //PrivacyPolicy
      [ForeignKey("PrivacyPolicyId")]
      public IPrivacyPolicy PrivacyPolicy { get; set; }


      //ProposerConsent
      [ForeignKey("ProposerConsentId")]
      public IConsent ProposerConsent { get; set; }


      //TransactionConsent
      [ForeignKey("TransactionConsentId")]
      public IConsent TransactionConsent { get; set; }


      //ObjectConsent
      [ForeignKey("ObjectConsentId")]
      public IConsent ObjectConsent { get; set; }


      //Action
      [ForeignKey("ActionId")]
      public IAction Action { get; set; }


      //Event
      [ForeignKey("EventId")]
      public IEvent Event { get; set; }


      //Activity
      [ForeignKey("ActivityId")]
      public IActivity Activity { get; set; }


      //Contract
      [ForeignKey("ContractId")]
      public IContract Contract { get; set; }


      //CurrentStatus
      [ForeignKey("CurrentStatusId")]
      public IStatus CurrentStatus { get; set; }


      //CurrentCommStatus
      [ForeignKey("CurrentCommStatusId")]
      public ICommStatus CurrentCommStatus { get; set; }


      #region Employee and Employer

      //ApprovedByEmployee
      [ForeignKey("ApprovedByEmployeeId")]
      public IEmployee ApprovedByEmployee { get; set; }


      //ApprovedByEmployer
      [ForeignKey("ApprovedByEmployerId")]
      public IEmployer ApprovedByEmployer { get; set; }


      //CreatedByEmployee
      [ForeignKey("CreatedByEmployeeId")]
      public IEmployee CreatedByEmployee { get; set; }


      //CreatedByEmployer
      [ForeignKey("CreatedByEmployerId")]
      public IEmployer CreatedByEmployer { get; set; }


      //ModifiedByEmployee
      [ForeignKey("ModifiedByEmployeeId")]
      public IEmployee ModifiedByEmployee { get; set; }


      //ModifiedByEmployer
      [ForeignKey("ModifiedByEmployerId")]
      public IEmployer ModifiedByEmployer { get; set; }

      #endregion
      #endregion Navigation properties

   }
}
