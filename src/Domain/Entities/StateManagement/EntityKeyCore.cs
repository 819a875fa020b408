namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Fixed entity keys of the state-management types that read their key from here; they fill
    /// the free numbers of the 292xx range the other state-management entities use.
    /// </summary>
    public enum EntityKeyCore
    {
        ActivityStatus = 29206,
        ActivityVariable = 29213,
    }
}
