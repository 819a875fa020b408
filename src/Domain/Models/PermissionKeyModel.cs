/*
 * Describes one permission grant. It links owner, participator and source ids with their consent
 * tables, a wallet public key, a validity window and an expiry for a named entity, and holds view,
 * add, edit and delete flags.
 */
using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models
{
    public class PermissionKeyModel : IPermissionKey
    {
        public string WalletPublicKey { get; set; }
        public Guid? OwnersConsentTableId { get; set; }
        public Guid? OwnerId { get; set; }
        public Guid? ParticipatorsConsentTableId { get; set; }
        public Guid? ParticipatorId { get; set; }
        public Guid? SourcesConsentTableId { get; set; }
        public Guid? SourceId { get; set; }
        /// <summary>
        /// Both ends of the window are nullable, so either bound can be left open.
        /// </summary>
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        /// <summary>
        /// The four rights are nullable but start false, so a new key grants nothing until each is
        /// set; null arises only if a caller assigns it.
        /// </summary>
        public bool? View { get; set; } = false;
        public bool? Add { get; set; } = false;
        public bool? Edit { get; set; } = false;
        public bool? Delete { get; set; } = false;
        
        public string EntityName { get; set; }

        public int? EntityConsentKey { get; set; }
        public string EntityEndPoint { get; set; }
        public TimeSpan? ExpireTime { get; set; }
        public Guid Id { get; set; }
        public int EntityKey { get; set; }
    }
}
