/*
 * Models an ASP.NET Core Identity user token keyed by Guid, with the same company, location,
 * naming and lifecycle fields as the login record. It also derives a numeric ObjectKey and a
 * display ObjectNo from a fixed entity key and a database-assigned sequence number. The empty
 * short DTO, DTO and model subclasses repeat the base shape.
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

namespace FenlaLin.Domain.Entities.UserManagement
{
    public abstract class UserTokenCommonBase : IdentityUserToken<Guid>, IUserToken
    {
        /// <summary>
        /// The database assigns SeqNo on insert; ObjectKey and ObjectNo depend on it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; }
        [Required, DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public long ObjectKey { get { return (long)EntityKey * 100000000 + SeqNo; } set { SeqNo = (int)(value % 100000000); } }
        [NotMapped]
        public string ObjectNo { get { return $"{EntityKey:D5}-{SeqNo:D8}"; } }
        public Guid? CompanyId { get; set; }
        /// <summary>
        /// Not virtual, unlike the login record's EntityKey; assignments are ignored, so the key is
        /// always 10766.
        /// </summary>
        public int EntityKey { get { return 10766; } set { } }
        public long? SubcategoryId { get; set; }
        public NpgsqlPoint? Location { get; set; }

        public long? NameLingoKey { get; set; }
        public string Title { get; set; }
        public long? TitleLingoKey { get; set; }

        [BsonIgnore]
        public virtual Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public bool IsBin { get; set; }
        /// <summary>
        /// New tokens start active, while every other flag defaults to false.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public bool Deleted { get; set; }
        public bool IsLock { get; set; }
        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; }
        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }

    }
    public class UserTokenCommon : UserTokenCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Links to the subcategory through the nullable SubcategoryId, so the link is optional.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
    }
    public class UserTokenCommonShortDto : UserTokenCommonBase { }
    public class UserTokenCommonDto : UserTokenCommonShortDto { }
    public class UserTokenCommonModel : UserTokenCommonBase { }

}
