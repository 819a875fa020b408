/*
 * Declares enums that describe code projects: project kind, grouping, entity kind, inheritance
 * kind, dependency kind, and where types are pulled from. Every member has an explicit number, so
 * reordering members does not change their integers.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public enum ProjectType
    {
        /// <summary>
        /// Because WebApi is 0, it is the value an unassigned ProjectType field holds.
        /// </summary>
        WebApi = 0,
        MvcWeb = 1,
        Console = 2,
        ClassLibrary = 3,
        BlazorServer = 4,
        BlazorWebAssembly = 5,
        WindowsForms = 6,
        Wpf = 7,
        Maui = 8
    }

    public enum GroupType
    {
        Logical = 0,
        FileGroup = 1,
        RegionGroup = 2,
        NamespaceGroup = 3,
        FeatureGroup = 4
    }

    public enum EntityType
    {
        Class = 0,
        Interface = 1,
        Structure = 2,
        Record = 3
    }

    public enum InheritanceType
    {
        Class = 0,
        Interface = 1,
        AbstractClass = 2,
        GenericClass = 3,
        GenericInterface = 4
    }

    public enum DependencyType
    {
        NuGetPackage = 0,
        ProjectReference = 1,
        Assembly = 2,
        Framework = 3
    }

    public enum TypePullOption
    {
        Database = 0,
        Code = 1,
        Assembly = 2
    }
}
