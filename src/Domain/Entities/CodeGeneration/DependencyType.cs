namespace FenlaLin.Domain.Entities.CodeGeneration
{
    /// <summary>
    /// Types of dependencies
    /// </summary>
    public enum DependencyType
    {
        /// <summary>
        /// NuGet package
        /// </summary>
        NuGetPackage,

        /// <summary>
        /// Project reference
        /// </summary>
        ProjectReference,

        /// <summary>
        /// Assembly reference
        /// </summary>
        Assembly,

        /// <summary>
        /// Framework reference
        /// </summary>
        Framework
    }
}
