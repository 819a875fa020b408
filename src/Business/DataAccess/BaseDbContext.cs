using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Business.Attributes;
using FenlaLin.Domain.Contracts.DataSync;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.SyncData;
using FenlaLin.Services.AI.Auto.Taxonomy;

namespace FenlaLin.Business.DataAccess;

/// <summary>
/// The application's PostgreSQL context (Npgsql with NetTopologySuite). Entity types reached from
/// the sets below are mapped by convention.
/// </summary>
public class BaseDbContext : DbContext, IDbSyncContext
{
    public BaseDbContext(DbContextOptions<BaseDbContext> options) : base(options)
    {
    }

    public DbSet<SyncInformation> SyncInformation { get; set; }
    public DbSet<SyncInformationDetail> SyncInformationDetails { get; set; }
    public DbSet<SyncDeleteInformation> SyncDeleteInformation { get; set; }
    public DbSet<BackgroundTaskStatus> BackgroundTaskStatuses { get; set; }
    public DbSet<AppGuard> AppGuards { get; set; }
    public DbSet<AppGuardClaim> AppGuardClaims { get; set; }
    public DbSet<RolePermission> RolePermissions { get; set; }
    public DbSet<AppSetting> AppSettings { get; set; }
    public DbSet<ObjectData> ObjectData { get; set; }
    public DbSet<ConsentCommon> Consents { get; set; }
    public DbSet<ActionCommon> Actions { get; set; }
    public DbSet<FenlaLin.Domain.Entities.JobManagement.JobCommon> Jobs { get; set; }
    public DbSet<AiPrompt> AiPrompts { get; set; }
    public DbSet<PromptRow> PromptRows { get; set; }

    /// <summary>
    /// The table the type is mapped to, or null when it is not an entity of this context.
    /// </summary>
    public string GetTableName(Type type)
    {
        return Model.FindEntityType(type)?.GetTableName();
    }

    /// <summary>
    /// The parameters carry nothing EF Core can use; the pending changes are saved as they are.
    /// </summary>
    public Task<int> SaveChangesAsync(Dictionary<string, object> parameters, CancellationToken cancellationToken = default)
    {
        return SaveChangesAsync(cancellationToken);
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);
        modelBuilder.Entity<AppSetting>().HasKey(s => s.Key);

        foreach (var entityType in modelBuilder.Model.GetEntityTypes().ToList())
        {
            var builder = modelBuilder.Entity(entityType.ClrType);
            foreach (var property in entityType.ClrType.GetProperties())
            {
                // Navigations typed by an interface (IConsent, IEmployee, ...) name no entity EF
                // Core can map.
                if (IsInterfaceNavigation(property.PropertyType))
                {
                    builder.Ignore(property.Name);
                }
                // Each [ForeignKey] navigation is a one-way link of its own, as BuilderExtensions
                // configures them; one whose key type differs from the target's Id links nothing.
                else if (property.GetCustomAttribute<ForeignKeyAttribute>() is { } foreignKey && property.PropertyType.IsClass)
                {
                    var keyType = entityType.ClrType.GetProperty(foreignKey.Name)?.PropertyType;
                    if (keyType != null && (Nullable.GetUnderlyingType(keyType) ?? keyType) == property.PropertyType.GetProperty("Id")?.PropertyType)
                        builder.HasOne(property.PropertyType, property.Name).WithMany().HasForeignKey(foreignKey.Name);
                    else
                        builder.Ignore(property.Name);
                }
                // Dictionaries (ExtendedData) are JSON documents, not entities.
                else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    builder.Property(property.PropertyType, property.Name).HasColumnType("jsonb");
                }
                else if (property.GetCustomAttribute<AutoIncrementSequenceAttribute>() is { } sequence)
                {
                    var name = $"{entityType.GetTableName()}_{property.Name}_seq";
                    modelBuilder.HasSequence<long>(name).StartsAt(sequence.Start).IncrementsBy(sequence.Increment);
                    builder.Property(property.Name).HasDefaultValueSql($"nextval('\"{name}\"')");
                }
            }

            // ObjectKey is computed by the database from the type's EntityKey and SeqNo, as
            // ObjectKeyEntity computes it in code.
            var objectKey = entityType.ClrType.GetProperty("ObjectKey");
            if (objectKey?.GetCustomAttribute<DatabaseGeneratedAttribute>()?.DatabaseGeneratedOption == DatabaseGeneratedOption.Computed && !entityType.ClrType.IsAbstract)
            {
                var entityKey = entityType.ClrType.GetProperty("EntityKey")!.GetValue(Activator.CreateInstance(entityType.ClrType));
                builder.Property("ObjectKey").HasComputedColumnSql($"{entityKey}::bigint * 100000000 + \"SeqNo\"", stored: true);
            }
        }
    }

    private static bool IsInterfaceNavigation(Type type)
    {
        return type.IsInterface && !type.IsGenericType
            || type.IsGenericType && type.GetGenericArguments().Any(a => a.IsInterface);
    }
}
