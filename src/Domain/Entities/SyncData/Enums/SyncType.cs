namespace FenlaLin.Domain.Entities.SyncData.Enums
{
    /// <summary>
    /// Defines the synchronization strategy.
    /// </summary>
    public enum SyncType
    {
        /// <summary>
        /// No synchronization type has been specified.
        /// </summary>
        None = 0,

        /// <summary>
        /// Delta serve synchronization sending changes only.
        /// </summary>
        DeltaServe = 1,

        /// <summary>
        /// Full download synchronization sending complete datasets.
        /// </summary>
        Download = 2,

        /// <summary>
        /// Synchronization supporting both delta serve and full download.
        /// </summary>
        Both = 3
    }
}
