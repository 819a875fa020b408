using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SyncData.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SyncData
{
    #region Base

    /// <summary>
    /// Sync profile for one entity type. It links a consent key to an endpoint, column choices and
    /// an order among profiles.
    /// </summary>
    public abstract class SyncInformationBase : BaseEntity
    { 
        public override int EntityKey => (int)EntitiesKey.SyncInformation_20702;

        public string Name { get; set; }
        /// <summary>
        /// EntityConsentKey matches SyncRequestModel.EntityConsentKey, which is how an incoming
        /// request finds its profile.
        /// </summary>
        public int EntityConsentKey {  get; set; }
        public string EntityBaseName { get; set; }
        /// <summary>
        /// Detailed description of the mobile profile, explaining its purpose, features, and any specific configurations.
        /// </summary>
        public string? Descriptions { get; set; }

        /// <summary>
        /// DevelopmentPort defaults to 0 when it is not configured.
        /// </summary>
        public int DevelopmentPort {  get; set; }

        /// <summary>
        /// This value specifies the URL endpoint that the API will use to communicate with the mobile app for synchronization purposes. 
        /// Typically, it defines where the data sent by the API should be routed within the mobile application
        /// </summary>
        [Required]
        public string ApiEndpoint { get; set; }

        /// <summary>
        /// This value identifies the backend service (such as a database or REST service) that the API interacts with to read and write data. 
        /// It defines the specific data store or service that the API will connect to for data operations.
        /// </summary>
        [Required]
        public string ProjectName { get; set; }

        /// <summary>
        /// The order in which the profile should be synchronized relative to other profiles. Lower numbers indicate higher priority.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Specifies which columns from the backend data source should be synchronized with the mobile app.
        /// </summary>
        public string? ColumnsToSync { get; set; } // JSON format

        /// <summary>
        /// Defines the criteria for filtering the data that should be synchronized.
        /// </summary>
        public string? Filter { get; set; } // JSON format for filter conditions
        /// <summary>
        /// This field specifies which columns to select from the database.
        /// </summary>
        /// <remarks>
        /// The field is stored as a JSON-formatted string. It defines the subset of columns that will be included in the result set of a database query.
        /// This is useful for optimizing data retrieval by only selecting the necessary columns.
        /// </remarks>
        public string? SelectColumns { get; set; } // JSON format


        /// <summary>
        /// MigrationType defaults to Import when not set.
        /// </summary>
        public MigrationType MigrationType { get; set; } = MigrationType.Import;

        /// <summary>
        /// Broadcast its table to its branches or not.
        /// </summary>
        public bool? IsBroadCast { get; set; } = false;

    }//SyncInformationBase
    #endregion Base


    #region Entity
    /// <summary>
    /// The detail set starts empty, so it can be added to without a null check.
    /// </summary>
    public class SyncInformation : SyncInformationBase
    {
        public virtual ICollection<SyncInformationDetail> SyncInformationDetails { get; set; } = new HashSet<SyncInformationDetail>();


    }//Model

    #endregion Entity


    #region Dtos
    /// <summary>
    /// The DTO nests short details, which avoids carrying their delete records.
    /// </summary>
    public class SyncInformationDto : SyncInformationBase
    {
        #region Navigations        
        public virtual ICollection<SyncInformationDetailShortDto> SyncInformationDetails { get; set; } = new HashSet<SyncInformationDetailShortDto>();

        #endregion Navigations
    }// SyncInformationDto

    public class SyncInformationShortDto : SyncInformationBase
    {

    }//Dto

    public class SyncInformationModel : SyncInformationBase
    {

    }//Model
    #endregion Dtos
}
