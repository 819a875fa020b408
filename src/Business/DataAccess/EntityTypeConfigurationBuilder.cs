/*
 * Holds mapping settings for entities and adds EF Core model-building helpers. The generic
 * extensions each map an entity's interface-typed audit, status, route or consent navigations onto
 * concrete classes as one-way many-to-one links, each with its matching foreign key property.
 * UseBigIntForLongs is a separate model-wide pass that forces a bigint column type onto long
 * properties. The two sets of helpers share no state.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Business.DataAccess;

public class EntityConfiguration
{
	public Type MapFrom { get; set; }
	public Type MapTo { get; set; }

	public bool ExcludeFromGlobalKey { get; set; }
	public bool ExcludeFromGlobalFilter { get; set; }
	/// <summary>
	/// EntityPropertyConfiguration does not override Equals or GetHashCode, so this set compares by
	/// reference: two entries with the same PropertyName are both kept.
	/// </summary>
	public HashSet<EntityPropertyConfiguration> Properties { get; set; } = new();
}


public class EntityPropertyConfiguration
{
	public string PropertyName { get; set; }

	public bool IgnoreMapping { get; set; }

	public bool IsManualConfiguration { get; set; }
}


public static class BuilderExtensions
{
	/// <summary>
	/// Maps CreatedByUser and ModifiedByUser to TUser through CreatedByUserId and ModifiedByUserId.
	/// WithMany(navigationName: null) leaves TUser without a collection of these entities, so each
	/// link is navigable only from the entity.
	/// </summary>
	public static void IfUserBase<TEntity, TUser>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, IUserBase, IUserBaseRelation
		where TUser : class
	{
		if (!typeof(IUserBaseRelation).IsAssignableFrom(typeof(TEntity))) return;

		// The cast in the lambda makes the interface-typed navigation resolve to the concrete
		// TUser type that the relationship targets.
		b.HasOne<TUser>(c => (TUser)c.CreatedByUser).WithMany(navigationName: null).HasForeignKey(f => f.CreatedByUserId);
		b.HasOne<TUser>(c => (TUser)c.ModifiedByUser).WithMany(navigationName: null).HasForeignKey(f => f.ModifiedByUserId);
	}

	/// <summary>
	/// Does the same for the created and modified employee and employer links, giving four one-way
	/// relationships in all.
	/// </summary>
	public static void IfEmployeeBase<TEntity, TEmployee, TEmployer>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, IEmployeeBaseRelation
		where TEmployee : class
		where TEmployer : class
	{
		if (!typeof(IEmployeeBaseRelation).IsAssignableFrom(typeof(TEntity))) return;

		b.HasOne<TEmployee>(c => (TEmployee)c.CreatedByEmployee).WithMany(navigationName: null).HasForeignKey(f => f.CreatedByEmployeeId);
		b.HasOne<TEmployee>(c => (TEmployee)c.ModifiedByEmployee).WithMany(navigationName: null).HasForeignKey(f => f.ModifiedByEmployeeId);
		b.HasOne<TEmployer>(c => (TEmployer)c.CreatedByEmployer).WithMany(navigationName: null).HasForeignKey(f => f.CreatedByEmployerId);
		b.HasOne<TEmployer>(c => (TEmployer)c.ModifiedByEmployer).WithMany(navigationName: null).HasForeignKey(f => f.ModifiedByEmployerId);
	}

	/// <summary>
	/// Adds approver links to TEmployee and TEmployer, keyed by ApprovedByEmployeeId and
	/// ApprovedByEmployerId.
	/// </summary>
	public static void IfApprobationBase<TEntity, TEmployee, TEmployer>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, IApprobationBaseRelation
		where TEmployee : class
		where TEmployer : class
	{
		if (!typeof(IApprobationBaseRelation).IsAssignableFrom(typeof(TEntity))) return;

		b.HasOne<TEmployee>(c => (TEmployee)c.ApprovedByEmployee).WithMany(navigationName: null).HasForeignKey(f => f.ApprovedByEmployeeId);
		b.HasOne<TEmployer>(c => (TEmployer)c.ApprovedByEmployer).WithMany(navigationName: null).HasForeignKey(f => f.ApprovedByEmployerId);
	}

	public static void IfTransactionStatus<TEntity, TStatus, TCommStatus>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, ITransactionStatusRelation
		where TStatus : class
		where TCommStatus : class
	{
		if (!typeof(ITransactionStatusRelation).IsAssignableFrom(typeof(TEntity))) return;

		b.HasOne<TStatus>(c => (TStatus)c.CurrentStatus).WithMany(navigationName: null).HasForeignKey(f => f.CurrentStatusId);
		b.HasOne<TCommStatus>(c => (TCommStatus)c.CurrentCommStatus).WithMany(navigationName: null).HasForeignKey(f => f.CurrentCommStatusId);
	}

	/// <summary>
	/// Differs from the overload above only by taking five type arguments, so callers choose it by
	/// arity. It maps the Action, Activity, Event and Contract links.
	/// </summary>
	public static void IfTransactionStatus<TEntity, TAction, TActivity, TEvent, TContract>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, IMassTransitRouteRelation
		where TAction : class
		where TActivity : class
		where TEvent : class
		where TContract : class
	{
		if (!typeof(IMassTransitRouteRelation).IsAssignableFrom(typeof(TEntity))) return;

		b.HasOne<TAction>(c => (TAction)c.Action).WithMany(navigationName: null).HasForeignKey(f => f.ActionId);
		b.HasOne<TActivity>(c => (TActivity)c.Activity).WithMany(navigationName: null).HasForeignKey(f => f.ActivityId);
		b.HasOne<TEvent>(c => (TEvent)c.Event).WithMany(navigationName: null).HasForeignKey(f => f.EventId);
		b.HasOne<TContract>(c => (TContract)c.Contract).WithMany(navigationName: null).HasForeignKey(f => f.ContractId);
	}

	/// <summary>
	/// All three consent navigations point to the same TConsent type, each with its own foreign
	/// key.
	/// </summary>
	public static void IfNavigationAccessPath<TEntity, TConsent>(this EntityTypeBuilder<TEntity> b)
		where TEntity : class, INavigationAccessPathRelation
		where TConsent : class
	{
		if (!typeof(INavigationAccessPathRelation).IsAssignableFrom(typeof(TEntity))) return;

		b.HasOne<TConsent>(c => (TConsent)c.ObjectConsent).WithMany(navigationName: null).HasForeignKey(f => f.ObjectConsentId);
		b.HasOne<TConsent>(c => (TConsent)c.TransactionConsent).WithMany(navigationName: null).HasForeignKey(f => f.TransactionConsentId);
		b.HasOne<TConsent>(c => (TConsent)c.ProposerConsent).WithMany(navigationName: null).HasForeignKey(f => f.ProposerConsentId);
	}

	/// <summary>
	/// Only entity types already in the model at call time are visited, so call this after all
	/// entities are registered. Exclusion is by property name across every entity and is
	/// case-sensitive: with "Version" excluded, a long Version is skipped in each entity, but a
	/// property named "version" is still changed.
	/// </summary>
	public static void UseBigIntForLongs(this ModelBuilder modelBuilder, params string[] exclusionList)
	{
		var excl = new HashSet<string>(exclusionList, StringComparer.Ordinal);

		foreach (var entityType in modelBuilder.Model.GetEntityTypes())
		{
			foreach (var prop in entityType.GetProperties())
			{
				if (excl.Contains(prop.Name)) continue;

				// Unwraps nullable types so both long and long? match; for example, int? becomes
				// int and is left alone.
				var clrType = Nullable.GetUnderlyingType(prop.ClrType) ?? prop.ClrType;
				if (clrType == typeof(long))
				{
					prop.SetColumnType("bigint");
				}
			}
		}
	}

	/// <summary>
	/// Applies the bigint rule to every long property, with no exclusions.
	/// </summary>
	public static void UseBigIntForLongs(this ModelBuilder modelBuilder)
	{
		modelBuilder.UseBigIntForLongs(Array.Empty<string>());
	}
}
