/*
 * Grants access to an entity. It ties owner, participator and source ids, each with its own
 * consent table, to view, add, edit and delete flags. It also holds a validity window, an expiry,
 * and the target entity's name, consent key and endpoint.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class PermissionKeyContract : ContractBase, IPermissionKey
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public string? WalletPublicKey { get; set; }
    public Guid? OwnersConsentTableId { get; set; }
    public Guid? OwnerId { get; set; }
    public Guid? ParticipatorsConsentTableId { get; set; }
    public Guid? ParticipatorId { get; set; }
    public Guid? SourcesConsentTableId { get; set; }
    public Guid? SourceId { get; set; }
    /// <summary>
    /// The four rights are nullable, so an unset right is distinct from an explicit false.
    /// </summary>
    public bool? View { get; set; }
    public bool? Add { get; set; }
    public bool? Edit { get; set; }
    public bool? Delete { get; set; }
    public DateTime? StartDateTime { get; set; }
    public DateTime? EndDateTime { get; set; }
    public TimeSpan? ExpireTime { get; set; }
    public string EntityName { get; set; }
    public int? EntityConsentKey { get; set; }
    public string EntityEndPoint { get; set; }

}
