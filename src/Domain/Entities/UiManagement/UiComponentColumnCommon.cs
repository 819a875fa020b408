/*
 * Maps a UI component column record in three layers. UiComponentColumnCommonBase holds every
 * scalar value and foreign-key id, a fixed EntityKey of 20504, fields typed as jsonb, and a
 * database-generated Version and SyncId. UiComponentColumnCommon adds navigation properties, each
 * tied by a ForeignKey attribute to an id property by name, so renaming an id means changing the
 * matching string. UiComponentColumnCommonDto swaps those navigations for nullable short DTOs,
 * while UiComponentColumnCommonShortDto and UiComponentColumnCommonModel add nothing beyond the
 * base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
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

public abstract class UiComponentColumnCommonBase : MainSubCategoryBaseEntity, IUiComponentColumn
{

    /// <summary>
    /// Every instance of any subclass reports this same constant. It differs from the 20503
    /// returned by UiComponentCommonBase, so the two record kinds stay distinguishable by key.
    /// </summary>
    public override int EntityKey { get { return 20504; } }

    /// <summary>
    /// UiComponentCommonBase leaves its UiComponent at the enum's zero value. New column records
    /// instead start as MergeComponent and MultiView unless these are set.
    /// </summary>
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;

    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;


    public long? SubcategoryTypeId { get; set; }




    //Model
    public Guid? ModelId { get; set; }



    /// <summary>
    /// No navigation property in UiComponentColumnCommon uses this id. Only the DTO exposes a
    /// nested UiComponent.
    /// </summary>
    public Guid? UiComponentId { get; set; }

    public string? DataType { get; set; }

    public string? EntityFieldName { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Holds raw JSON text stored in a jsonb column. The string is not parsed here, so PostgreSQL
    /// rejects text that is not valid JSON when the row is saved, not this class.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? UiComponentColumnUi { get; set; }



    /// <summary>
    /// Each of the three consent groups pairs a consent id with an id and a key. The entity links
    /// the consent id to an IConsent navigation; the paired id and key have no navigation.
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
    /// Unlike the string JSON field above, this is a typed dictionary, also mapped to jsonb. Its
    /// values are typed only as object, so readers must check each value's runtime type. A null
    /// dictionary and an empty one are distinct states.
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
    /// Both Version and SyncId are marked as database-generated on insert. The database is expected
    /// to supply them, so code should leave them at their default before the first save.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a non-nullable DateTime with no timestamptz annotation, unlike ExpirationTime
    /// and ApprovedOn.
    /// </summary>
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


}

/// <summary>
/// Adds navigations without any new data. Each ForeignKey string must equal the name of an id
/// property the type inherits; a name that matches no property fails when the model is mapped.
/// </summary>
public class UiComponentColumnCommon : UiComponentColumnCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>,
        IMainSubCategoryBaseEntity
{

    //SubCategoryTypeId
    [ForeignKey("SubcategoryTypeId")]
    public virtual SubCategoryCore? SubcategoryType { get; set; }

    //SubCategoryId 
    [ForeignKey("SubcategoryId")]
    public virtual SubCategoryCore? SubCategory { get; set; }



    //Model
    [ForeignKey("ModelId")]
    public virtual IModel? Model { get; set; }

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
    /// These two approver navigations are not virtual, unlike the others. A proxy subclass
    /// therefore cannot override them for deferred loading.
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



public class UiComponentColumnCommonDto : UiComponentColumnCommonBase
{
    //SubCategoryTypeId
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    //SubCategoryId 
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public ModelCoreShortDto? Model { get; set; }

    /// <summary>
    /// This property shares its name with the base's UiComponent enum property and hides it. Code
    /// typed as UiComponentColumnCommonDto sees this nested DTO, while code typed as the base sees
    /// the enum.
    /// </summary>
    public UiComponentCommonShortDto? UiComponent { get; set; }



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

/// <summary>
/// Empty body: it exposes exactly the base members, as does UiComponentColumnCommonModel below.
/// </summary>
public class UiComponentColumnCommonShortDto : UiComponentColumnCommonBase;

public class UiComponentColumnCommonModel : UiComponentColumnCommonBase;
