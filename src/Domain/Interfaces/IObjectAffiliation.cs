/*
 * A nullable object id with its consent id and an affiliation key.
 */
namespace FenlaLin.Domain.Interfaces;

public interface IObjectAffiliation
{
    #region Property
    Guid? ObjectConsentId { get; set; }
    Guid? ObjectId { get; set; }
    long? ObjectAffiliationKey { get; set; }
    #endregion
}
