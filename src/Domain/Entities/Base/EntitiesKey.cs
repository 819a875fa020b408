namespace FenlaLin.Domain.Entities.Base
{
    /// <summary>
    /// Fixed entity keys; each member's number is its key.
    /// </summary>
    public enum EntitiesKey
    {
        SyncInformation_20702 = 20702,
        SyncInformationDetail_20703 = 20703,
        SyncDeleteInformation_20708 = 20708,
        Ticket_40201 = 40201,
    }
}
