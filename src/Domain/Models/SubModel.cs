using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models
{
    
    /// <summary>
    /// Adds scheduling and linking data to Model. ModelCollection starts empty and holds nested
    /// SubModels keyed by name, so a model can form a tree.
    /// </summary>
    public class SubModel<TKey> : Model<TKey>, 
                                    ITimeDuration
    {
        //NEW --> ENGINE SCHEDULING
        public Guid? FutureBuilderId { get; set; }


        public Guid? EventId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// API for reading specific data from remote source (mgr-serv , cruise-agent ...)
        /// </summary>

        public string ModelAPI { get; set; }
        /// <summary>
        /// Another Route using the same consent key as the entity (but different Id)
        /// </summary>
        public bool HasSameConsentKey { get; set; }
        /// <summary>
        /// [LinkKey] Unique identifier's key to link to associate items -- see Regional Model too, for mutiple planned items
        /// if item1 is exlusive try to find item2 where LinkKey is  null or LinkKey!=null && IsExclusive is null
        /// OTHERWISE (if item is shared) try to find item2 where LinkKey is null  or LinkKey is not null and LinkKey in { item1.LinkKey }
        /// <example> commonLinkKeys for (item1, item2) == item2.LinkKey.Intersect(item1.LinkKey) OR item2.LinkKey.Any( x => item1.LinkKey.Contains( x ) ) </example>
        /// if those commonLinkKeys is not empty. get details for commonLinkKey from LinkKeyDetail's table
        /// to find spceific groups where exclusive activities must be partitioned LinkKeyDetail.IsExclusive is true
        /// and if those commonLikKeys LinkKeyDetail.MaxCountPerGroup more than or equals to number of activities per LinkKeyDetail.WorkingGroup then destroy
        /// those activities, otherwise create an activity instance based on index 0 of those preset activities.
        /// </summary>
        public string[] LinkKey { get; set; }
        /// <summary>
        /// The meaning of this flag is not set by this type; it is read elsewhere.
        /// </summary>
        public bool IsKeyAsConsentKey { get; set; }
        
        //FutureCollection // for dispatch to Orchestrator
        public List<FutureBuilderCommonDto> Futures { get; set; }

        //PARSED FROM SCHEDULING COLLECTION
        public DateTimeOffset? StartDateTime { get; set; }
        /// <summary>
        /// A start, end, duration and slot count may all be given at once; this type does not check
        /// that they agree.
        /// </summary>
        public DateTimeOffset? EndDateTime { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfShifts { get; set; }
        
         /// <summary>
        /// Description: GroupName --> IExtendedModel:_ExtendedDictionary['g_name']
        /// Value: SubModel --> created and InsertedBy ActivityID.
        /// Depending on JSON file schema on key MODEL and TYPE: get it's definion and inject on SubModel.ModelData --> Instance became target object
        /// contain always ModelCollection as the latest data from Activity.
        /// for ModelData
        /// depending on declaration on key MODEL.TYPE
        /// MANAGEMENT: 
        /// 1- Get the entity defintion from scrach this case goes to process API EndPoint 
        /// SEMI-MANAGEMENT:
        /// 1- Get The diferment of entity pbject comparing MODEL:ORIGINAL & MODEL:ACTUAL
        ///  --> ACTUAL--> MODEL:TYPE definition which in fact is a process that MODEL.ORIGINAL.TYPE + MODEL.ACTUAL.TYPE
        ///  --> ORIGINAL-> MODEL:TYPE real definition.
        /// 2- Get the entity original define in ORIGINAL:TYPE and inject this values in Model:Modeldata
        ///  </summary>
        public Dictionary<string, SubModel<TKey>> ModelCollection { get; set; } = new Dictionary<string, SubModel<TKey>>();

    }

    /// <summary>
    /// SubModel that also carries the variables and activities that describe the next state.
    /// </summary>
    public class CustomStateModel<TKey> : SubModel<TKey>
    {

        public List<ActivityVariableCommonDto> Variables { get; set; }
      
        /// <summary>
        /// Next state description: Activities
        /// </summary>
        public List<ActivityCommonDto> Activities { get; set; }


    }

}
