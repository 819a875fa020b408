using System.ComponentModel.DataAnnotations;
using FenlaLin.Common.Services;

namespace FenlaLin.Domain.Entities.SyncData
{
    /// <summary>
    /// Sync request from a client. LastTransactionTime is compared with server changes, and
    /// LastDeleteTransactionTime with delete records.
    /// </summary>
    public class SyncRequestModel
    {
        /// <summary>
        /// Gets or sets the unique identifier for the entity.
        /// </summary>
        [Required]
        public int EntityConsentKey { get; set; }

        /// <summary>
        /// Gets or sets the client's last transaction time, used to determine if there are new records on the server.
        /// </summary>
        public DateTime? LastTransactionTime { get; set; }

        /// <summary>
        /// Gets or sets the client's last delete transaction time, used to determine if there are records to delete on the client.
        /// </summary>
        public DateTime? LastDeleteTransactionTime { get; set; }

        /// <summary>
        /// Gets or sets the columns to select from the database, in JSON format.
        /// </summary>
        public string? SelectColumns { get; set; }

        /// <summary>
        /// Gets or sets the filter criteria to apply to the data.
        /// </summary>
        public List<FilterColumn> FilterColumns { get; set; } = new List<FilterColumn>();

        /// <summary>
        /// Gets or sets the number of records to skip (for pagination).
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Gets or sets the number of records to take (for pagination).
        /// </summary>
        public int Take { get; set; }
        /// <summary>
        /// OrderBy is a free string with no default, so it may be null.
        /// </summary>
        public string OrderBy { get; set; }
        /// <summary>
        /// FetchDeleteRecords asks for delete records to be returned along with the updates.
        /// </summary>
        public bool FetchDeleteRecords { get; set; }
    }//SyncRequestModel
}
