/*
 * Maps a UI component record in the same three layers used for its columns. UiComponentCommonBase
 * carries the scalar values and foreign-key ids under a Headers region, returns 20503 as
 * EntityKey, and stores UiComponentUi and ExtendedData as jsonb. UiComponentCommon adds
 * navigations bound by ForeignKey names to those ids, and UiComponentCommonDto replaces them with
 * nullable short DTOs; the short DTO and model types add nothing to the base. Unlike the column
 * record, it has no ModelId, DataType, EntityFieldName or DataDisplay, and its UiComponent enum
 * has no initializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement;
public abstract class UiComponentCommonBase : MainSubCategoryBaseEntity, IUiComponent
{

    #region Headers

    /// <summary>
    /// Overrides the base entity's key with a constant, so it cannot vary per instance or be set.
    /// </summary>
    public override int EntityKey { get { return 20503; } }

    public long? SubcategoryTypeId { get; set; }


    /// <summary>
    /// There is no initializer, so a new record holds the enum's zero value until this is assigned.
    /// </summary>
    public UiComponent UiComponent { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Raw JSON text is kept as a string in a jsonb column. PostgreSQL rejects text that is not
    /// valid JSON when the row is saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? UiComponentUi { get; set; }


    /// <summary>
    /// In UiComponentCommon, only the consent id of each group has a navigation. The paired id and
    /// key are plain values.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }


    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }


    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }



    /// <summary>
    /// Dictionary values are typed as object, so readers must check each value's runtime type. A
    /// null dictionary and an empty one are distinct states.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }


    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }

    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// A DataType attribute given a string records a custom data type name as metadata. It differs
    /// from the Column attribute that sets the jsonb store type above.
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }


    public Guid? TrackingNumber { get; set; }


    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }


    public Guid? ActivityId { get; set; }


    public Guid? ContractId { get; set; }


    //CurrentState
    public int CurrentState { get; set; }

    //CurrentStatusId
    public Guid? CurrentStatusId { get; set; }


    //CurrentCommStatus
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }



    //ApprovedByEmployee
    public Guid? ApprovedByEmployeeId { get; set; }

    //ApprovedByEmployer
    public Guid? ApprovedByEmployerId { get; set; }


    #region Intervallic Specefic


    /// <summary>
    /// These values are generated by the database. Assign nothing here before the first save, and
    /// read them after it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion Intervallic




    #region EmployeeBase
    #region Employee




    public Guid? CreatedByEmployeeId { get; set; }




    //CreatedByEmployerId
    public Guid? CreatedByEmployerId { get; set; }



    //ModifiedByEmployeeId
    public Guid? ModifiedByEmployeeId { get; set; }



    //ModifiedByEmployerId
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion Employee
    #endregion EmployeeBase


    #endregion Headers






}






/// <summary>
/// Adds navigation properties only. A ForeignKey string that does not match an id property name on
/// the type breaks the mapping, so renames must update both.
/// </summary>
public class UiComponentCommon : UiComponentCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IMainSubCategoryBaseEntity
{

    //SubCategoryTypeId
    [ForeignKey("SubcategoryTypeId")]
    public virtual SubCategoryCore? SubcategoryType { get; set; }

    //SubCategoryId 
    [ForeignKey("SubcategoryId")]
    public virtual SubCategoryCore? SubCategory { get; set; }


    [ForeignKey("ProposerConsentId")]
    public virtual IConsent? ProposerConsent { get; set; }


    [ForeignKey("TransactionConsentId")]
    public virtual IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public virtual IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public virtual IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public virtual IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public virtual IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public virtual IContract? Contract { get; set; }


    [ForeignKey("CurrentStatusId")]
    public virtual IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public virtual ICommStatus? CurrentCommStatus { get; set; }


    /// <summary>
    /// These two navigations are not virtual, unlike the surrounding ones, so a proxy subclass
    /// cannot override them.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }


    #region EmployeeBase

    #region Employee



    [ForeignKey("CreatedByEmployeeId")]
    public virtual IEmployee? CreatedByEmployee { get; set; }


    [ForeignKey("CreatedByEmployerId")]
    public virtual IEmployer? CreatedByEmployer { get; set; }



    [ForeignKey("ModifiedByEmployeeId")]
    public virtual IEmployee? ModifiedByEmployee { get; set; }



    [ForeignKey("ModifiedByEmployerId")]
    public virtual IEmployer? ModifiedByEmployer { get; set; }


    #endregion Employee
    #endregion EmployeeBase

}




/// <summary>
/// Exposes related records as short DTOs next to the inherited ids. It declares no UiComponent
/// member, so the enum from the base stays visible, unlike in the column DTO.
/// </summary>
public class UiComponentCommonDto : UiComponentCommonBase
{
    //SubCategoryTypeId
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    //SubCategoryId 
    public SubCategoryCoreShortDto? SubCategory { get; set; }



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

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }




}


public class UiComponentCommonShortDto : UiComponentCommonBase;





public class UiComponentCommonModel : UiComponentCommonBase;
