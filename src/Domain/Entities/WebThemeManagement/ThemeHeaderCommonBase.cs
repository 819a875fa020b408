/*
 * Defines the stored fields of a theme header, which the entity, its full and short DTOs and its
 * model share through inheritance. It combines layout and slide-speed settings, raw HTML, CSS and
 * JSON content, consent and correlation identifiers, message-routing fields, approval data and
 * audit keys. Most fields are nullable so a row can leave them unset. A few counters, flags and
 * enums are non-nullable and take their type's default value when not assigned.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

using FenlaLin.Domain.Entities.WebThemeManagement.Interface;

using FenlaLin.Domain.Contracts;

using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.AddressManagement.Interface;

using FenlaLin.Domain.Entities.CommunicationManagement.Interface;

using FenlaLin.Domain.Entities.BucketManager.Interface;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

using FenlaLin.Domain.Entities.UserManagement.Interface;

using FenlaLin.Domain.Entities.StateManagement.Interface;

using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
   /// <summary>
   /// Abstract, so only derived types such as ThemeHeaderCommon are created. Because the base
   /// implements IThemeHeader, every one of those derived types can be used where a header is
   /// expected.
   /// </summary>
   public abstract class ThemeHeaderCommonBase : MainSubCategoryBaseEntity, IThemeHeader
   {
      /// <summary>
      /// Returns the same constant for every derived type, since ThemeHeaderCommon, its DTOs and
      /// its model do not override it.
      /// </summary>
      public override int EntityKey { get { return 10307; } }

      /// <summary>
      /// The only long key among the links; ThemeHeaderCommon uses it for SubcategoryType, while
      /// the other link keys are Guid values.
      /// </summary>
      public long? SubcategoryTypeId { get; set; }

      public Guid? ThemeHeaderId { get; set; }
      public Guid? AddressId { get; set; }
      public Guid? ContactId { get; set; }
      public Guid? PhoneNumberId { get; set; }
      public Guid? SocialMediaId { get; set; }
      public Guid? HeaderLinkingId { get; set; }

      public string Description { get; set; }
      public int? DescriptionLingoKey { get; set; }

      public bool? IsMain { get; set; }

      /// <summary>
      /// Slide speeds are TimeSpan values, with SpeedUnit held as a separate string; nothing here
      /// keeps DefaultSlideSpeed between MinSlideSpeed and MaxSlideSpeed.
      /// </summary>
      [DataType("timestamptz")]
      public TimeSpan? MinSlideSpeed { get; set; }

      [DataType("timestamptz")]
      public TimeSpan? MaxSlideSpeed { get; set; }

      [DataType("timestamptz")]
      public TimeSpan? DefaultSlideSpeed { get; set; }

      public string SpeedUnit { get; set; }

      public int? MinWidthInPercent { get; set; }
      public int? MaxHightInPixel { get; set; }

      public string ViewportSize { get; set; }
      public int? ViewportMinSize { get; set; }
      public int? ViewportMaxSize { get; set; }

      /// <summary>
      /// Marked for the database to generate on insert, as are Version and SyncId.
      /// </summary>
      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public int ViewsCount { get; set; }

      public bool? IsNavBar { get; set; }

      public string HtmlCSS { get; set; }
      public string HtmlJson { get; set; }
      public string HtmlData { get; set; }
      public string HtmlCode { get; set; }


      public string ImagePath { get; set; }
      public string Icon { get; set; }
      /// <summary>
      /// Non-nullable enum, so an unassigned value reads as the enum's zero value.
      /// </summary>
      public Enums.InfographicType Infographic { get; set; }

      public bool? IsLeftAlign { get; set; }
      public bool? IsRightAlign { get; set; }

      public Guid? PrivacyPolicyId { get; set; }
      public Guid? ProposerConsentId { get; set; }
      public Guid? ProposerId { get; set; }
      public long? ProposerKey { get; set; }

      public Guid? TransactionConsentId { get; set; }
      public Guid? TransactionId { get; set; }
      public long? TransactionKey { get; set; }

      public Guid? ObjectConsentId { get; set; }
      public Guid? ObjectId { get; set; }
      public long? ObjectAffiliationKey { get; set; }

      /// <summary>
      /// Stored as a jsonb column; its values are untyped objects, so readers must check the type
      /// of each entry.
      /// </summary>
      [Column(TypeName = "jsonb")]
      public Dictionary<string, object> ExtendedData { get; set; }
      public string ExchangeName { get; set; }
      public string RoutingKey { get; set; }

      public string Headers { get; set; }
      public string MessageType { get; set; }
      public int? Priority { get; set; }
      public string ReplyToQueue { get; set; }
      public bool? IsPersisted { get; set; }

      [DataType("timestamptz")]
      public DateTime? ExpirationTime { get; set; }
      public int? AccountingKey { get; set; }

      public Guid? ParentCorrelationId { get; set; }
      public Guid? CorrelationId { get; set; }
      public Guid? TrackingNumber { get; set; }

      public Guid? ActionId { get; set; }
      public Guid? EventId { get; set; }
      public Guid? ActivityId { get; set; }
      public Guid? ContractId { get; set; }

      /// <summary>
      /// Non-nullable, so it reads 0 until assigned, unlike the nullable CurrentStatusId and
      /// CurrentCommStatusId beside it.
      /// </summary>
      public int CurrentState { get; set; }
      public Guid? CurrentStatusId { get; set; }
      public Guid? CurrentCommStatusId { get; set; }

      public Enums.Certification Certification { get; set; }
      public bool? IsRequisite { get; set; }

      public bool? IsApproved { get; set; }

      [DataType("timestamptz")]
      public DateTime? ApprovedOn { get; set; }

      public Guid? ApprovedByEmployeeId { get; set; }
      public Guid? ApprovedByEmployerId { get; set; }

      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public int Version { get; set; }

      [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
      public int SyncId { get; set; }
      public bool IsBroadcast { get; set; }
      /// <summary>
      /// Unlike ExpirationTime and ApprovedOn, this DateTime is non-nullable and has no timestamptz
      /// tag, so an unset value is DateTime.MinValue.
      /// </summary>
      public DateTime Timestamp { get; set; }
      public bool IsDownload { get; set; }
      public bool IsDeltaServe { get; set; }

      public Guid? CreatedByEmployeeId { get; set; }
      public Guid? CreatedByEmployerId { get; set; }

      public Guid? ModifiedByEmployeeId { get; set; }
      public Guid? ModifiedByEmployerId { get; set; }


      /// <summary>
      /// ThemeHeaderCommon binds its Make navigation to this key.
      /// </summary>
      public Guid? MakeId { get; set; }
   }
}
