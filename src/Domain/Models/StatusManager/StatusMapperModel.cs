/*
 * A status-mapping record that links a current state, status and communication status to the ones
 * it transitions to. It also holds completion percentage, proposer, approval, versioning and
 * broadcast data. Through BaseModel it gains a Guid Id and IsActive. Its EntityKey is fixed, and
 * ObjectKey and ObjectNo are both computed from that key and the database-assigned SeqNo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.StatusManager
{


    public class StatusMapperModel : BaseModel, IBaseEntity, IBaseEntity<Guid>
    {
        /// <summary>
        /// The override has only a getter, so writing EntityKey goes through the inherited setter
        /// into the base property, while reads here still return 29201.
        /// </summary>
        public override int EntityKey { get => 29201; }


        /// <summary>
        /// The database assigns this on insert, so it is 0 on a new instance until the instance is
        /// saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; }

        /// <summary>
        /// The application supplies this column rather than the database, and the value is composed
        /// from the two keys.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ObjectKey
        {
            // EntityKey times 100,000,000 plus SeqNo: with SeqNo 113 this gives 2920100000113.
            get => EntityKey * 100000000L + SeqNo;
            // Only the last eight digits are kept as SeqNo, so setting 2920100000113 stores 113
            // and drops the entity part.
            set => this.SeqNo = (int)(value % 100000000L);
        }

        /// <summary>
        /// Not stored; the key is shown as five and eight zero-padded digits, for example
        /// 29201-00000113.
        /// </summary>
        [NotMapped]
        public string ObjectNo => $"{EntityKey:D5}-{SeqNo:D8}";


        //BUILDER --> I.E. JOB TYPOLOGY FOR JOB STAGE 24
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        //INFOGRAPHIC
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Each current id pairs with a transition target; all six are nullable, so any dimension
        /// can be left out of a mapping.
        /// </summary>
        public Guid? CurrentStateId { get; set; }
        public Guid? TransitionToStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? TransitionToStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Guid? TransitionToCommStatusId { get; set; }
        public decimal CompletionPercentage { get; set; }

        /// <summary>
        /// [t.t  1-codeType:::2:TextualIntent_3:Triggering_4-cmdObject]
        /// </summary>
        public string MediaStatus { get; set; }

        public Guid? CorrelationId { get; set; } //THE MAIN JOB STAGE FOR ALL EVENTS IN A FUTURE EVENT BUILDER FORM JOB ASIGNMENT
        public Guid? TrackingNumber { get; set; }//THE MAIN JOB STAGE FOR ALL EVENTS IN A FUTURE EVENT BUILDER FORM JOB ASIGNMENT        

        //NEW
        public string ActionName { get; set; }
        public string EventName { get; set; }
        public string ActivityName { get; set; }
        public string ContractName { get; set; }

        //CONCURRENCY
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// This dictionary has no initializer, so it is null until assigned, and its dynamic values
        /// are resolved only at run time.
        /// </summary>
        public Dictionary<string, dynamic> ExtendedData { get; set; }

        /// <summary>
        /// These nullable bools have a third, unset state besides true and false.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        public Certification Certification { get; set; }
        /// <summary>
        /// Version and SyncId are plain ints that start at 0.
        /// </summary>
        public int Version { get; set; }
        public int SyncId { get; set; }

        //NEW
        public bool IsBroadcast {
            get; set; // broadcast event to all subscribers or not
        }
        /// <summary>
        /// A non-nullable DateTime, so like CreatedOn it reads DateTime.MinValue until set, while
        /// ModifiedOn stays null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }





        public Guid? CreatedByEmployeeId {get; set;}
        public Guid? CreatedByEmployerId {get; set;}
        public Guid? ModifiedByEmployeeId {get; set;}
        public Guid? ModifiedByEmployerId {get; set;}

        public bool IsDefault { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public bool IsLock { get; set; }
    }
}
