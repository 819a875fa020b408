namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// A stored taxonomy prompt, one row per operation, provider, version, name, step, culture, region and
    /// activity, as PromptSeeder writes it.
    /// </summary>
    public class AiPrompt
    {
        public long Id { get; set; }
        public string Operation { get; set; }
        public string Provider { get; set; }
        public int Version { get; set; }
        public string Name { get; set; }
        public PromptType PromptType { get; set; }
        public int? StepIndex { get; set; }
        public PromptOutputType OutputType { get; set; }
        public string? Culture { get; set; }
        public string? Region { get; set; }
        public string PromptValue { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
