using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Models.StatusManager
{
    //DB: DATOS --> TABLA: [MELVOLIN_DM].[MGR].[ACTIVITY]   

    public class ActivityModel : BaseModel, IBaseEntity, IBaseEntity<Guid>
    {
        /// <summary>
        /// Fixed entity key for activities; the setter is ignored, since only a getter is
        /// overridden.
        /// </summary>
        public override int EntityKey { get => 29205; }


        /// <summary>
        /// SeqNo comes from the database identity and must stay below 100000000 to fit the
        /// ObjectKey layout.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; }

        /// <summary>
        /// ObjectKey packs EntityKey and SeqNo: 29205 and 113 give 2920500000113. The setter keeps
        /// only the low eight digits as SeqNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ObjectKey
        {
            get => EntityKey * 100000000L + SeqNo;
            set => this.SeqNo = (int)(value % 100000000L);
        }

        /// <summary>
        /// Display form, zero-padded: 29205 and 113 give "29205-00000113". Not stored.
        /// </summary>
        [NotMapped]
        public string ObjectNo => $"{EntityKey:D5}-{SeqNo:D8}";



        /// <summary>
        /// Polymorfic relationship: it depends suject to {app_config:mgmt_config:transform_mngr} 
        ///  {Script expression language}.
        /// </summary>
        public string ArgumentType { get; set; }

        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }    // IS Map from back to front (Api to REST EndPoint
        public Guid? ObjectId { get; set; }           // IS Map from back to front (Api to REST EndPoint


        public long? ObjectAffiliationKey { get; set; }

        //ACTIVITY
        /// <summary>
        /// Save the path relative ex.: "C:...\API\wwwroot\Avatar\AVATAR_292050000000113_281474976710701.jpg", for store 
        /// in a new activity's this.ActivityData['baseimage'] which it will exist only at the beginning.
        /// </summary>
        public string ImagePath { get; set; }
        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Dependency encoding {v-key1=v-value1}{v-key2=v-value2}{a-key1=a-value1}{a-key2=a-value2}
        /// resulting in: "1272361245{e-key1=e-value1}{e-key2=e-value2}"
        /// </summary>
        public string Dependency { get; set; }

        /// <summary>
        /// Parameters encoding {v-key1=v-value1}{v-key2=v-value2}{a-key1=a-value1}{a-key2=a-value2}
        /// resulting in: "1272361245{e-key1=e-value1}{e-key2=e-value2}"
        /// </summary>
        public string Parameters { get; set; }

        /// <summary>
        /// To execute query postgres, sql, rest --Process
        /// </summary>
        public string MethodBody { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }

        public DateTimeOffset? StartDateTime { get; set; }

        public DateTimeOffset? EndDateTime { get; set; } //NEW
        public TimeSpan? ExpireTime { get; set; }

        public bool IsDefault { get; set; }
        public bool IsBin { get; set; }



        //CONCURRENCY
        public bool Deleted { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public bool IsLock { get; set; }


    }
}
