namespace FenlaLin.Domain.Entities.SyncData.Enums
{
    /// <summary>
    /// Defines the direction of data migration.
    /// </summary>
    public enum MigrationType
    {
        /// <summary>
        /// No migration type has been specified.
        /// </summary>
        None = 0,

        /// <summary>
        /// Inbound migration.
        /// </summary>
        Import = 1,

        /// <summary>
        /// Outbound migration.
        /// </summary>
        Export = 2,

        /// <summary>
        /// Bidirectional migration supporting both import and export operations.
        /// </summary>
        Both = 3,

        /// <summary>
        /// Internal migration.
        /// </summary>
        Internal = 4
    }
}
