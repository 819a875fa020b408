/*
 * Describes a permission grant. Owner, participator and source ids are each paired with a consent
 * table id, alongside view, add, edit and delete flags, a validity window and the target entity
 * details.
 */
namespace FenlaLin.Domain.Interfaces;

public partial interface IPermissionKey : IKey, IKey<Guid>
{
    #region Property
    public string? WalletPublicKey { get; set; }

    public Guid? OwnersConsentTableId { get; set; }
    public Guid? OwnerId { get; set; }

    public Guid? ParticipatorsConsentTableId { get; set; }
    public Guid? ParticipatorId { get; set; }

    public Guid? SourcesConsentTableId { get; set; }
    public Guid? SourceId { get; set; }

    /// <summary>
    /// Nullable flags, so an unset right is null rather than false.
    /// </summary>
    public bool? View { get; set; }
    public bool? Add { get; set; }
    public bool? Edit { get; set; }
    public bool? Delete { get; set; }

    public DateTime? StartDateTime { get; set; }
    public DateTime? EndDateTime { get; set; }
    /// <summary>
    /// ExpireTime is a duration, kept separate from the start and end times.
    /// </summary>
    public TimeSpan? ExpireTime { get; set; }

    public string? EntityName { get; set; }
    public int? EntityConsentKey { get; set; }
    public string? EntityEndPoint { get; set; }
    #endregion
}
