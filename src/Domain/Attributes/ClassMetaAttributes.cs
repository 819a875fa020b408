namespace FenlaLin.Domain.Attributes;

/// <summary>
/// Display name of an entity class.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
public class NameAttribute : Attribute
{
    public NameAttribute(string name) => Name = name;
    public string Name { get; }
}

/// <summary>
/// Title of the page that shows one entity.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class PageTitleAttribute : Attribute
{
    public PageTitleAttribute(string title) => Title = title;
    public string Title { get; }
}

/// <summary>
/// Title of the page that lists the entities.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class ListPageTitleAttribute : Attribute
{
    public ListPageTitleAttribute(string title) => Title = title;
    public string Title { get; }
}

/// <summary>
/// Base path of the entity's pages.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class BasePathAttribute : Attribute
{
    public BasePathAttribute(string path) => Path = path;
    public string Path { get; }
}

/// <summary>
/// Route of the CRUD controller that serves the entity.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class CrudControllerAttribute : Attribute
{
    public string Route { get; set; }
}

/// <summary>
/// PostgreSQL schema that holds the entity's table.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class PgSchemaAttribute : Attribute
{
    public PgSchemaAttribute(string schema) => Schema = schema;
    public string Schema { get; }
}

/// <summary>
/// MongoDB collection that stores the entity.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class BsonCollectionAttribute : Attribute
{
    public BsonCollectionAttribute(string collectionName) => CollectionName = collectionName;
    public string CollectionName { get; }
}
