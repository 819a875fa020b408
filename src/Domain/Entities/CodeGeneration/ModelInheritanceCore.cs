using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CodeGeneration
{
    /// <summary>
    /// Broker config tells between domains exchanges, i mean can any of the arguments be foreign, they have to be known, and then the controls, i mean how will message pass both way be automtic or forced, i mean how could they when 

    /// if the flexMessage itself does not knows the destination, each of them have to be coupled, we have one such doubt built in, which on flex object, each of the system object have to develop tap-to-date accounts synchronization on the stand-by request of the receiver, and also send updates everytime age calculation, they dont have to store the response, they just update the current state time based on last sent response time, the difference is the skew. 
    /// and also how does lifetime of a message pass, could queue be of once in a lifetime affair (2 million message, its till limitation of database  so something you have to put in there, purging should be another nightly setting )
    /// Also we willl have to put up a api support for fall back, what i understood from method segregation is, get given parameters, and call which ever route based on said parameter  </para>
    /// </summary>
    public abstract class ModelInheritanceCoreBase
        : MainBaseEntity<long>, IOrderable, IFlexDataRoute
    {
        #region EntityInfo

        /// <summary>
        /// Fixed type key, outside the 207xx range the category entities use.
        /// </summary>
        public override int EntityKey
        {
            get { return 300011; }
        }

        #endregion
        #region ModelInheritanceInfo
        /// <summary>
        /// Id of the Entity inheriting the type
        ///this is experiencing dillema regarding adding enities 
        /// as well to the inheritance decleration
        /// at this point method for same system entity inherit is via _AutoCodeGeneration's _GenerateAutoCodeToInheritEntity's 
        /// , but i can think of doing the same thing here
        /// </summary>
        public long EntityId { get; set; }

        /// <summary>
        /// On Generation of each file, we will iterate IMainEntity types and set this value based on what is being generated 
        /// CurrentSourceObjectName, i mean like CreateOrUpdateX, CreateX, UpdateX, so instead of having inheritance define type from entity or explicit textbox to add, we could have this same type but for added types from assembly polling.

        /// this is for the same reason why interface to be used is not available via type info often time with the "is" method, but "as" method in its place
        /// </summary>
        public string InheritingTypeNamespace { get; set; }
        /// <summary>
        /// InheritanceType has no initializer, so a new row starts at the enum's zero value.
        /// </summary>
        public InheritanceType InheritanceType { get; set; }

        /// <summary>
        /// Base class to be initialized first in the set.
        /// </summary>
        public int InheritanceOrder { get; set; }

        /// <summary>
        /// For a concrete class, they lie under interface as well so no need to exitratc it separately.
        /// </summary>
        public string InheritanceSummary { get; set; }
        /// <summary>
        /// RegionDescriptions is free text.
        /// </summary>
        public string RegionDescriptions { get; set; }
        /// <summary>
        /// PullOption starts at the enum's zero value.
        /// </summary>
        public TypePullOption PullOption { get; set; }

        /// <summary>
        /// AssemblyPath is stored as text, and nothing here checks that the path exists.
        /// </summary>
        public string AssemblyPath { get; set; }

        /// <summary>
        /// AssemblyQualifiedName contains both TypeFullName  as target flow will be outwards and also the inward journewy has i.e., from the requesting AssemblyName. The scope of being of this class is to be in a domain aggregate feels like the only way to figure out concretes implemenation. If not for other developers to see available. Might also be gitHub project eventually.
        /// </summary>
        public string TypeAssemblyQualifiedName { get; set; }

        /// <summary>
        /// base class to be pulled to be inherited by the entity. added via interface as well, prefixed with I. .Net Core demands interface for concrete implemenations.
        /// </summary>
        public long? PullProjectId { get; set; }

        /// <summary>
        /// Inheriting Entity, denotes the fact that the this class should be SubEntity or concrete implementation of Pull Entity.
        /// </summary>
        public long? PullEntityId { get; set; }

        /// <summary>
        /// 'IsInterface' is not equal to 'IsExplicit Implementation', its an abstract class or Interface, to help when generating an interface for a class. 
        /// </summary>

        public bool IsInterface { get; set; }

        /// <summary>
        /// IsExplicitImplementation, means there will be no abstract means code within this class will bee isable without inherits class. But not needed for standard fields, inherited prepend. 
        /// </summary>

        public bool IsExplicitImplementation { get; set; }

        /// <summary>
        /// Propagation will inflate every property from base class.   Derived classes cant access  the private fields of its base class, but only  through the exposed methods..For example, if PersonDTO  has the private fields userid ,  login and password  ,   deriving a class Employee7   from  PersonDTO  will not its derived class fields to be identified in compile time. . In this case the fields available for the derived class is userId  , login and password   but the exposure of initialization is not there. Should consider field promotion as an option for convenience, but it has to be automatic  by the generator not programmer, the underlying purpose is to abstract developer as much as possible. Should add custom SELECT columns to make  can EntityFrameWork  restore like a nonstored property in the Core Entity DTO  Class similar to our  old one, at which point we will be generating a view for every propoagted derivation, view will just join table based on base id and display all of it  from base and injection into the entity in Multi-View Mode these includes customisation of it too by developer and also for user at runtime. These could appear as selections of the dims in MultiView Component and needed in functionality for TabView/DetailView
        /// </summary>

        public bool AddToDedicatedRegion { get; set; } = true;
        /// <summary>
        /// These two flags and AddToDedicatedRegion default to true, so a new row has them switched
        /// on until set otherwise.
        /// </summary>
        public bool GenerateOverrideMethods { get; set; } = true;
        /// <summary>
        /// GenerateCallToBase is on by default.
        /// </summary>
        public bool GenerateCallToBase { get; set; } = true;

        /// <summary>
        /// if generated code, then dont merge in
        /// else merge with existing code
        /// </summary>
        public string CustomInheritanceCode { get; set; }

        
        #endregion
        /// On Generation of each file, we will iterate IMainEntity types and set this value based on what is being generated 
        /// CurrentSourceObjectName, i mean like CreateOrUpdateX, CreateX, UpdateX, so instead of having inheritance define type from entity or explicit textbox to add, we could have this same type but for added types from assembly polling.

        /// this is for the same reason why interface to be used is not available via type info often time with the "is" method, but "as" method in its place

        public int DisplayOrder { get; set; }
        /// <summary>
        /// Has no column type, unlike the field group's jsonb mapping, so storage needs
        /// configuration elsewhere.
        /// </summary>
        public Dictionary<string, object> ExtendedData { get; set; }
    }

    /// <summary>
    /// Commong used in MUP, tenant customization
    /// </summary>
    public class ModelInheritanceCore : ModelInheritanceCoreBase
    {
        #region UtilizationLogic
        #region Many2OneReferenceShip

        /// <summary>
        /// EntityId is non-nullable, so every row needs an entity.
        /// </summary>
        [ForeignKey("EntityId")]
        public Entity Entity { get; set; }

        /// <summary>
        /// PullEntityId is nullable, so InheritedEntity may be absent.
        /// </summary>
        [ForeignKey("PullEntityId")]
        public Entity InheritedEntity { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Display form; both navigations are flattened to EntityShortDto.
    /// </summary>
    public class ModelInheritanceCoreDto : ModelInheritanceCoreBase
    {
        #region UtilizationLogic
        #region Many2OneReferenceShip

        /// <summary>
        /// The owning entity.
        /// </summary>
        public EntityShortDto Entity { get; set; }

        /// <summary>
        /// The pulled entity, which may be null.
        /// </summary>
        public EntityShortDto InheritedEntity { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Only the base columns.
    /// </summary>
    public class ModelInheritanceCoreShortDto : ModelInheritanceCoreBase
    {
    }
    /// <summary>
    /// Only the base columns.
    /// </summary>
    public class ModelInheritanceCoreModel : ModelInheritanceCoreBase
    {
    }
}
