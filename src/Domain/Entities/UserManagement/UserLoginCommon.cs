/*
 * Models an ASP.NET Core Identity external login keyed by Guid, adding company, employee,
 * location, naming and lifecycle fields on top of the provider and user columns it inherits. The
 * persisted subclass adds a navigation to an optional subcategory. The three empty subclasses,
 * named short DTO, DTO and model, carry exactly the same properties as the base, so they can be
 * filled from one another property for property.
 */
using AutoMapper;
using Microsoft.AspNetCore.Identity;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Abstract so that only the concrete subclasses are instantiated; LoginProvider, ProviderKey,
    /// ProviderDisplayName and UserId come from IdentityUserLogin&lt;Guid&gt;.
    /// </summary>
    public abstract class UserLoginCommonBase : IdentityUserLogin<Guid>, IUserLogin
    {
        public Guid? CompanyId { get; set; }
        /// <summary>
        /// The setter discards its value, so every instance reads 10766 unless a subclass overrides
        /// the property.
        /// </summary>
        public virtual int EntityKey { get { return 10766; } set { } }
        public Guid? EmployeeId { get; set; }
        public Guid? EmployerId { get; set; }
        public int? EmployeeNo { get; set; }
        public string Email { get; set; }
        public virtual string PasswordHash { get; set; }
        public long? SubcategoryId { get; set; }

        public NpgsqlPoint? Location { get; set; }
        public int SeqNo { get; set; }
        public long ObjectKey { get; set; }
        public string ObjectNo { get; }
        public string Name { get; set; }
        public long? NameLingoKey { get; set; }
        public string Title { get; set; }
        public long? TitleLingoKey { get; set; }

        [BsonIgnore]
        public virtual Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public bool IsBin { get; set; }
        /// <summary>
        /// New records start active, while every other flag starts false.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public bool Deleted { get; set; }
        public bool IsLock { get; set; }
        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; }
        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }

    }
    public class UserLoginCommon : UserLoginCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Binds the navigation to the nullable SubcategoryId in the base, so a login may have no
        /// subcategory.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
    }
    
    public class UserLoginCommonShortDto : UserLoginCommonBase { }
    
    public class UserLoginCommonDto : UserLoginCommonShortDto { }
    
    public class UserLoginCommonModel : UserLoginCommonBase { }
}
