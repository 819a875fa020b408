namespace FenlaLin.Domain.Entities.CodeGeneration.Interface
{
    /// <summary>
    /// Contract for items that may carry their own code template text; both members are nullable,
    /// so an unset flag is distinct from false.
    /// </summary>
    public interface ICustomTemplate
    {
        /// <summary>
        /// Use Code Template
        /// </summary>
        public bool? UseCodeTemplate { get; set; }
        /// <summary>
        /// Code Template
        /// </summary>
        public string? CodeTemplate { get; set; }
    }
}
