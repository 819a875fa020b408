using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SyncData
{
    #region Base

    /// <summary>
    /// Per-profile sync progress: watermarks for inserts and updates, for deletes, and for any
    /// operation.
    /// </summary>
    public abstract class SyncInformationDetailBase : BaseEntity, IVersion
    {
        /// <summary>
        /// The flags below are public fields, not properties. They are not mapped and are lost when
        /// the record is reloaded.
        /// </summary>
        [NotMapped]
        public bool UseServerVersion;
        public override int EntityKey => (int)EntitiesKey.SyncInformationDetail_20703;

        public Guid SynInformationId { get; set; }

        /// <summary>
        /// Indicates the last transaction time synchronized successfully with the server.
        /// </summary>
        public DateTime LastTransactionTime { get; set; }

        /// <summary>
        /// Indicates the last delete transaction time synchronized successfully with the server.
        /// </summary>
        public DateTime? LastDeleteTransactionTime { get; set; }

        /// <summary>
        /// Indicates the last time any sync operation was performed, regardless of insert, update, or delete.
        /// </summary>
        public DateTime? LastSyncOperationTime { get; set; }

        public int Version { get; set; }

        [NotMapped]
        public bool UpdateLastTransactionTime = true;
        [NotMapped]
        public bool UpdateLastDeleteTransactionTime = true;
    }
    #endregion Base

    #region Entity   

    public class SyncInformationDetail : SyncInformationDetailBase
    {
        /// <summary>
        /// Delete records belonging to this detail. The set starts empty.
        /// </summary>
        public virtual ICollection<SyncDeleteInformation> DeleteSyncInfos { get; set; } = new HashSet<SyncDeleteInformation>();

    }//Model

    #endregion Entity   

    #region Dtos

    public class SyncInformationDetailDto : SyncInformationDetailBase
    {
        #region Navigations
        public SyncInformationShortDto SyncInformation { get; set; }
        public virtual ICollection<SyncDeleteInformationShortDto> DeleteSyncInfos { get; set; } = new HashSet<SyncDeleteInformationShortDto>();

        #endregion Navigations
    }

    public class SyncInformationDetailShortDto : SyncInformationDetailBase
    {

    }//Dto

    public class SyncInformationDetailModel : SyncInformationDetailBase
    {

    }//Model
    #endregion Dtos


}//Domains
