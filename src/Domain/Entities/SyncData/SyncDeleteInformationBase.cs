/*
 * Records one deletion for synchronization, tied to a sync information row and one of its detail
 * rows, with a transaction identifier, the delete time and a deleted flag. The entity and three
 * transfer classes inherit these members from the abstract base and add none.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SyncData
{

    #region Base

    public abstract class SyncDeleteInformationBase : BaseEntity
    {
        /// <summary>
        /// Reports the integer value of the EntitiesKey member, and no derived class here overrides
        /// it.
        /// </summary>
        public override int EntityKey => (int)EntitiesKey.SyncDeleteInformation_20708;

        public Guid SynInformationId { get; set; }

        public Guid SyncInformationDetailId { get; set; }

        public string TransactionId { get; set; } // Existing unique identifier

        public DateTime LastDeleteTransactionTime { get; set; } // Last transaction time

        /// <summary>
        /// Starts false, so a new row counts as not deleted until code sets the flag.
        /// </summary>
        public bool IsDeleted { get; set; } = false; // Indicates if the row has been deleted
    }
    #endregion Base

    #region Entity   

    public class SyncDeleteInformation : SyncDeleteInformationBase
    {
       
    }//Model

    #endregion Entity   

    #region Dtos

    public class SyncDeleteInformationDto : SyncDeleteInformationBase
    {

    }//Dto

    public class SyncDeleteInformationShortDto : SyncDeleteInformationBase
    {

    }//Dto

    public class SyncDeleteInformationModel : SyncDeleteInformationBase
    {

    }//Model
    #endregion Dtos


}//Domains
