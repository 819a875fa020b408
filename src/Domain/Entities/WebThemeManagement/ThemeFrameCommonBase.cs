using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public abstract class ThemeFrameCommonBase : MainSubCategoryBaseEntity, IThemeFrame
    {
        /// <summary>
        /// Fixed key for the frame entity type, the same for every instance. It overrides the base
        /// entity's member and differs from the 10308 returned by ThemeFooterCommonBase. Every
        /// class derived from this base reports 10306 too, so changing it changes what every frame
        /// shape reports and breaks anything comparing against 10306.
        /// </summary>
        public override int EntityKey
        {
            get
            {
                return 10306; // EntityKey
            }

        }

        /// <summary>
        /// What Web Frame subcategory this ThemeFrame represent: {FormSubType}
        /// </summary>
        public Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// URLSlug: Test Text or Name and Title from TemplateCollection or Product  { Memory Lane lives forever }
        /// </summary>
        public string URLSlug { get; set; } // URLSlug

  
        ///<summary>
        /// WebFrame Id
        ///</summary>
        public Nullable<System.Guid> WebFrameId { get; set; }

        ///<summary>
        /// WebFrameLinking Id
        ///</summary>
        public Nullable<System.Guid> WebFrameLinkingId { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string? Description { get; set; }

        ///<summary>
        /// The id of description in language table
        ///</summary>
        public Nullable<int> DescriptionLingoKey { get; set; }

        ///<summary>
        /// Is Main
        ///</summary>
        public Nullable<bool> IsMain { get; set; }
 
        ///<summary>
        /// MinWidthInPercent
        ///</summary>
        public Nullable<int> MinWidthInPercent { get; set; }
        
        ///<summary>
        /// MaxHightInPixel
        ///</summary>        
        public Nullable<int> MaxHightInPixel { get; set; }
        
        ///<summary>
        ///ViewportSize
        ///</summary>
        public string? ViewportSize { get; set; }
        
        ///<summary>
        /// What is the smallest size of viewport should this ThemeFrame be visible
        ///</summary>
        public Nullable<int> ViewportMinSize { get; set; }
        
        ///<summary>
        /// What is the maximum size of viewport should this ThemeFrame be visible
        /// <para> KeyName: ViewportMaxSize </para>
        /// </summary>
        public Nullable<int> ViewportMaxSize { get; set; }

        ///<summary>
        ///Description: number of times this page has been reployedand viewed
        /// <para> KeyName: ViewsCount </para>
        ///</summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        ///<summary>
        /// HtmlCSS: html css
        /// <para> KeyName: HtmlCSS </para>
        ///</summary>
        public string? HtmlCSS { get; set; } 

        ///<summary>
        /// HtmlJson: html json
        /// <para> KeyName: HtmlJson </para>
        ///</summary>
        public string? HtmlJson { get; set; }

        ///<summary>
        /// Html: html data
        /// <para> KeyName: HtmlData </para>
        ///</summary>
        public string? HtmlData { get; set; }
        
        ///<summary>
        /// Js: html Code
        /// <para> KeyName: HtmlCode </para>
        ///</summary>
        public string? HtmlCode { get; set; }

        ///<summary>
        /// Icon path: url to this item's icon
        ///</summary>        
        public string? ImagePath { get; set; }
        
        ///<summary>
        /// Icon name or unicode
        ///</summary>        
        public string? Icon { get; set; }

        ///<summary>
        /// What type of infographic this ThemeFrame has
        /// <para> KeyName: Infographic  </para>
        ///<br/> InfographicType:<see cref="InfographicType"/>
        ///</summary>
        public InfographicType Infographic { get; set; }

        ///<summary>
        /// PrivacyPolicy Id
        ///</summary>
        public Nullable<System.Guid> PrivacyPolicyId { get; set; }

        ///<summary>
        /// Proposer Consent Id
        ///</summary>
        public Nullable<System.Guid> ProposerConsentId { get; set; }

        ///<summary>
        /// Proposer Id
        ///</summary>
        public Nullable<System.Guid> ProposerId { get; set; }

        ///<summary>
        /// Proposer Key
        ///</summary>
        public Nullable<long> ProposerKey { get; set; }

        ///<summary>
        /// Transaction Consent Id
        ///</summary>
        public Nullable<System.Guid> TransactionConsentId { get; set; }

        ///<summary>
        /// Transaction Id
        ///</summary>
        public Nullable<System.Guid> TransactionId { get; set; }

        ///<summary>
        /// Transaction Key
        ///</summary>
        public Nullable<long> TransactionKey { get; set; }

        ///<summary>
        /// Object Consent Id
        ///</summary>
        public Nullable<System.Guid> ObjectConsentId { get; set; }

        ///<summary>
        /// Object Id
        ///</summary>
        public Nullable<System.Guid> ObjectId { get; set; }

        ///<summary>
        /// Object Affiliation Key
        ///</summary>
        public Nullable<long> ObjectAffiliationKey { get; set; }

        ///<summary>
        /// Extended Data
        ///</summary>  
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic>? ExtendedData { get; set; }

        ///<summary>
        /// Message Router Exchange name
        ///</summary>
        public string? ExchangeName { get; set; }
        
        ///<summary>
        /// Message Router Routing key
        ///</summary>
        public string? RoutingKey { get; set; }
        
        ///<summary>
        /// Message Router Headers
        ///</summary>
        public string? Headers { get; set; }

        ///<summary>
        /// Message Router MessageType
        ///</summary>
        public string? MessageType { get; set; }
        
        ///<summary>
        /// Message Router Priority
        ///</summary>
        public Nullable<int> Priority { get; set; }
        
        ///<summary>
        /// Message Router ReplyToQueue
        ///</summary>
        public string? ReplyToQueue { get; set; }
        ///<summary>
        /// Message Router IsPersisted or not
        ///</summary>
        public Nullable<bool> IsPersisted { get; set; }

        ///<summary>
        /// Message Router 
        ///<br/>Gets or sets the <c>ExpirationTime</c> of the message router.
        ///<br/>This property specifies the <see cref="DateTime"/> at which the message router will be 
        /// <see cref="RouterExpired"/> after the set <see cref="ExpirationTime"/>.
        ///<br/>If the <c>ExpirationTime</c> is not set, the value will be <c>null</c>.
        ///</summary>
        ///<value>
        ///The expiration time for the message router, or <c>null</c> if not set.
        ///</value>
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }             

        ///<summary>
        ///AccountingKey
        ///</summary>
        public Nullable<int> AccountingKey { get; set; }

        ///<summary>
        ///Parent Correlation Id
        ///</summary>
        public Nullable<Guid> ParentCorrelationId { get; set; }

        ///<summary>
        ///Correlation Id
        ///</summary>
        public Nullable<Guid> CorrelationId { get; set; }
        
        ///<summary>
        ///Tracking Number
        ///</summary>
        public Nullable<Guid> TrackingNumber { get; set; }

        ///<summary>
        ///Action Id
        ///</summary>
        public Nullable<System.Guid> ActionId { get; set; }

        ///<summary>
        ///Event Id
        ///</summary>
        public Nullable<System.Guid> EventId { get; set; }

        ///<summary>
        ///Activity Id
        ///</summary>
        public Nullable<System.Guid> ActivityId { get; set; }
 
        ///<summary>
        ///Contract Id
        ///</summary>
        public Nullable<System.Guid> ContractId { get; set; }

        ///<summary>
        ///Status
        ///<br/> See: StatusType <see cref="StatusType"/>
        ///</summary>
        public int CurrentState { get; set; } // Status: StatusType

        ///<summary>
        ///curent state Id
        ///</summary>
        public Nullable<System.Guid> CurrentStatusId { get; set; }

        ///<summary>
        ///Current Comm State Id
        ///</summary>
        public Nullable<System.Guid> CurrentCommStatusId { get; set; }

        ///<summary>
        ///What is the ThemeFrames' certification status?
        ///<br/> The option are... 
        ///<list type="bullet">
        ///<item><b>None: </b> There is no certification step for this ThemeFrame</item>
        ///<item><b>InProgress: </b> This ThemeFrame has been marked as in progress and awaiting feedback; Has a certification step and its currently too verify status</item>
        ///<item><b>CorrectiveActionNeeded: </b> This ThemeFrame needs corrective action: This ThemeFrame last failed certification process.</item>
        ///<item><b>Certified: </b> This ThemeFrame has been fully certified: HighLevel Admin, Organizational Admin or Authority has certified this ThemeFrame</item>
        ///</list>
        ///</summary>
        public Certification Certification { get; set; }

        ///<summary>
        ///Is the ThemeFrame mandatory?
        ///</summary>
        public Nullable<bool> IsRequisite { get; set; }

        ///<summary>
        ///Is the ThemeFrame approved ?
        ///</summary>
        public Nullable<bool> IsApproved { get; set; }

        ///<summary>
        ///What time was the ThemeFrame approved?
        ///<para> ApprovedOn [timestamp] </para>
        ///</summary>
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }

        ///<summary>
        ///The person by the individual that Approved ..
        ///</summary>
        public Nullable<System.Guid> ApprovedByEmployeeId { get; set; }
        
        ///<summary>  
        ///What Employer Approved  
        ///<br/> Note: If done by Employee this should then be null
        ///</summary>
        public Nullable<System.Guid> ApprovedByEmployerId { get; set; }

        ///<summary>
        ///Entity version
        /// <para>Description: To track changes to this entity record for synchronization purposes</para> 
        /// <para>To be helpfull in synchronizing data after the data has gone out of sync for a very long time</para>
        /// <para>What is special about this property in relation to timestamp, is that this data can be partitioned </para>
        /// <para>In other words that this track changs per organization or subset of a larger audience</para>
        ///</summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        ///<summary>
        /// SyncId
        /// <para>Description: To track changes to this entity record for synchronization purposes</para> 
        /// <para>To be helpfull in synchronizing data after the data has gone out of sync for a very long time</para>
        /// <para>What is special about this property in relation to timestamp, is that this data can be partitioned </para>
        /// <para>In other words that this track changs per organization or subset of a larger audience</para>
        ///</summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        ///<summary>
        ///IsBroadcast
        ///</summary>
        public bool IsBroadcast { get; set; }

        ///<summary>
        ///TimeStamp
        ///</summary>
        public DateTime Timestamp { get; set; }

        ///<summary>
        /// A control flag: used to instruct all organizations offline last sync on this enttiy, to [download/serve] all records at once
        /// <br/> Allows you to specify Whether all table records should be downloaded from website or just the modified ones.        
        /// <br/> This is typically used in relation to a publish IsActive flow.
        /// <br/> <b>TRUE</b> - All Updated Set to True and <b>FALSE</b> - if only Updated Entries should be downloaded
        /// <br/> <c>For the most part this will be set to <b>FALSE</b>, when publish =&gt; (Active = true) is invoked, it will be set to <b>TRUE</b> and 
        /// download flag will be set to true, once it is downloaded by offline server it will be reverted back to <b>FALSE</b>.</c>
        ///</summary>
        public bool IsDownload { get; set; }
        
        ///<summary>
        ///A Control Flag: TRUE =&gt; Only Send DELTA items
        ///<para>Description: TRUE - Only send entities that have a TimeStamp greater than the last synced Timestamp from the client side. </br></c> FALSE =&gt; Send All</c></para>
        /// <para>This means, we only send what has changed since the last sync, this involve the use of Timestamp and Version.</para>
        ///</summary>
        public bool IsDeltaServe { get; set; }

        ///<summary>
        /// The person that created this instance of the ThemeFrame
        ///</summary>
        public Nullable<System.Guid> CreatedByEmployeeId { get; set; }

        ///<summary>
        /// The employer responsible for this instance of ThemeFrame
        ///</summary>
        public Nullable<System.Guid> CreatedByEmployerId { get; set; }

        ///<summary>
        /// The person that do the learst recent modified on a ThemeFrame
        ///</summary>
        public Nullable<System.Guid> ModifiedByEmployeeId { get; set; }

        ///<summary>
        /// The employer responsible for the last recent modification of the ThemeFrame
        ///</summary>
        public Nullable<System.Guid> ModifiedByEmployerId { get; set; }

        ///<summary>
        /// Make id
        ///</summary>
        public Nullable<System.Guid> MakeId { get; set; }
    }
}
