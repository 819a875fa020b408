namespace FenlaLin.Domain.Entities.CodeGeneration
{
    /// <summary>
    /// Cascade delete behavior
    /// </summary>
    public enum CascadeAction
    {
        /// <summary>
        /// No action specified
        /// </summary>
        NoAction,

        /// <summary>
        /// Cascade delete
        /// </summary>
        Cascade,

        /// <summary>
        /// Set to NULL
        /// </summary>
        SetNull,

        /// <summary>
        /// Restrict deletion
        /// </summary>
        Restrict
    }
}
