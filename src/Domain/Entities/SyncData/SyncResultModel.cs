using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SyncData.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SyncData
{
    /// <summary>
    /// Sync reply. Clients store ServerLastTransactionTime and ServerLastDeleteTransactionTime as
    /// their next request watermarks.
    /// </summary>
    public class SyncResultModel : MessageStatus
    {
        /// <summary>
        /// Gets or sets a JSON string representing the updated records.
        /// </summary>
        public JsonEntity Records { get; set; } = new JsonEntity();
        /// <summary>
        /// The totals are nullable. Null means no count was given, which is different from zero.
        /// </summary>
        public int? TotalUpdatedRecords { get; set; }

        /// <summary>
        /// Gets or sets whether there are updated records.
        /// </summary>
        public bool HasUpdatedRecords { get; set; }
        /// <summary>
        /// Gets or sets whether there are deleted records.
        /// </summary>
        public bool HasDeletedRecords { get; set; }

        /// <summary>
        /// Gets or sets a JSON string representing the deleted records.
        /// </summary>
        public JsonEntity DeleteRecords { get; set; } = new JsonEntity();
        public int? TotalDeletedRecords { get; set; }

        /// <summary>
        /// Gets or sets the server's last transaction time.
        /// </summary>
        public DateTime? ServerLastTransactionTime { get; set; }

        /// <summary>
        /// Gets or sets the server's last delete transaction time.
        /// </summary>
        public DateTime? ServerLastDeleteTransactionTime { get; set; }

        /// <summary>
        /// ServerVersion pairs with the Version on the detail record.
        /// </summary>
        public int? ServerVersion { get; set; }
    }//SyncResultModel
}
