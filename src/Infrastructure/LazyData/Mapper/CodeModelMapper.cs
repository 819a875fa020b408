using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Api.Services.CodeGeneration;
using FenlaLin.Api.Services.CodeGeneration.New;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Constants;
using System.Collections.Generic;

namespace FenlaLin.Infrastructure.LazyData.Mapper
{
    /// <summary>
    /// Service for mapping application models to code generation models.
    /// </summary>
    /// <remarks>
    /// This service acts as a bridge between the application's domain models and the code generation system.
    /// It converts typed entities into ICodeModel instances that can be used for code generation.
    /// </remarks>
    public class CodeModelMapper : ICodeModelMapper
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IInterfacePropertyResolver _propertyResolver;
        private readonly Dictionary<Type, Func<object, Task<ICodeModel>>> _mappers;

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeModelMapper"/> class.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="propertyResolver">The interface property resolver.</param>
        public CodeModelMapper(IServiceProvider serviceProvider, IInterfacePropertyResolver propertyResolver)
        {
            _serviceProvider = serviceProvider;
            _propertyResolver = propertyResolver;
            _mappers = InitializeMappers();
        }

        /// <summary>
        /// Maps an entity to a code generation model.
        /// </summary>
        /// <typeparam name="T">The type of entity to map.</typeparam>
        /// <param name="entity">The entity to map.</param>
        /// <returns>A code generation model representing the entity.</returns>
        /// <exception cref="NotSupportedException">Thrown when the entity type is not supported.</exception>
        /// <remarks>
        /// This method uses a strategy pattern to handle different entity types.
        /// It ensures that each entity type is properly transformed into a code generation model
        /// that contains all the necessary information for generating code.
        /// </remarks>
        public async Task<ICodeModel> MapAsync<T>(T entity) where T : class
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var type = typeof(T);
            // Lookup is by the static type T, not the runtime type, so a subclass passed as itself
            // is not found and throws NotSupportedException.
            if (_mappers.TryGetValue(type, out var mapper))
                return await mapper(entity);

            throw new NotSupportedException($"Mapping not supported for type {type.Name}");
        }

        /// <summary>
        /// Maps a collection of entities to code generation models.
        /// </summary>
        /// <typeparam name="T">The type of entities to map.</typeparam>
        /// <param name="entities">The collection of entities to map.</param>
        /// <returns>A collection of code generation models.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the entities parameter is null.</exception>
        public async Task<IEnumerable<ICodeModel>> MapAsync<T>(IEnumerable<T> entities) where T : class
        {
            if (entities == null)
                throw new ArgumentNullException(nameof(entities));
            
            // ToList starts every mapping before awaiting, so the mappings run concurrently;
            // Task.WhenAll keeps the input order in its result.
            var tasks = entities.Select(entity => MapAsync(entity)).ToList();
            return await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Initializes the strategy mappers for different entity types.
        /// </summary>
        /// <returns>A dictionary mapping entity types to mapper functions.</returns>
        /// <remarks>
        /// This method sets up the mapping strategy for different entity types.
        /// Each entry in the dictionary maps a type to a function that knows how
        /// to convert that type to a code generation model.
        /// </remarks>
        private Dictionary<Type, Func<object, Task<ICodeModel>>> InitializeMappers()
        {
            // Each entry casts the object back to its key type; a new model type needs an entry
            // here or MapAsync throws for it.
            return new Dictionary<Type, Func<object, Task<ICodeModel>>>
            {
                [typeof(GroupCoreCodeGenerationModel)] = async entity => 
                    await MapGroupCodeAsync((GroupCoreCodeGenerationModel)entity),
                [typeof(GroupEntityCodeGenerationModel)] = async entity => 
                    await MapGroupEntityAsync((GroupEntityCodeGenerationModel)entity),
                [typeof(EntityCodeGenerationModel)] = async entity => 
                    await MapEntityAsync((EntityCodeGenerationModel)entity),
                [typeof(ModelInheritanceCoreCodeGenerationModel)] = async entity => 
                    await MapEntityInheritanceAsync((ModelInheritanceCoreCodeGenerationModel)entity),
                [typeof(EntityDetailCodeGenerationModel)] = async entity => 
                    await MapEntityDetailAsync((EntityDetailCodeGenerationModel)entity),
                [typeof(EntityAttributeCodeGenerationModel)] = async entity => 
                    await MapEntityAttributeAsync((EntityAttributeCodeGenerationModel)entity)
            };
        }

        /// <summary>
        /// Maps a GroupCoreCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The group core code generation model.</param>
        /// <returns>A code generation model representing the group.</returns>
        private async Task<ICodeModel> MapGroupCodeAsync(GroupCoreCodeGenerationModel model)
        {
           // Children are the group's entities; group-level values go into the Properties bag
           // under fixed keys that templates read.
           var gModel = new GeneralCodeModel
           {
                Name = model.Name,
                Type = "object",
                SeqNo = model.GroupOrder
           };
           
            // Properties.Add throws on a duplicate key, so each key may be added only once per
            // model.
            gModel.Properties.Add("ProjectName", model.Project?.Name);
            gModel.Properties.Add("GroupTitle", model.Title);
            gModel.Properties.Add("Namespace", model.GroupNamespace);

            // A null or empty GroupEntities list leaves the group with no children rather than
            // failing.
            if (model.GroupEntities?.Any() == true)
            {
               var entityModels =  await MapAsync<GroupEntityCodeGenerationModel>(model.GroupEntities);
               foreach (var entityModel in entityModels)
               {
                   gModel.AddChild(entityModel);
               }
            }

            return gModel;
        }

        /// <summary>
        /// Maps a GroupEntityCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The group entity code generation model.</param>
        /// <returns>A code generation model representing the group entity.</returns>
        private async Task<ICodeModel> MapGroupEntityAsync(GroupEntityCodeGenerationModel model)
        {
            // A group entity adds nothing of its own; its code model is the wrapped entity's
            // model, so a null Entity reaches MapEntityAsync unchecked.
            return await MapEntityAsync(model.Entity);
        }

        /// <summary>
        /// Maps an EntityCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The entity code generation model.</param>
        /// <returns>A code generation model representing the entity.</returns>
        private async Task<ICodeModel> MapEntityAsync(EntityCodeGenerationModel model)
        {
            var gModel = new GeneralCodeModel
            {
                Name = model.Name,
                Type = "object",
                SeqNo = model.SeqNo
            };

            gModel.Properties.Add("ProjectName", model.ProjectName);
            gModel.Properties.Add("EntityTitle", model.Title);
            gModel.Properties.Add("EntityType", model.EntityType);
            gModel.Properties.Add("Namespace", model.Namespace);
            gModel.Properties.Add("UsingNamespaces", model.UsingNamespaces);
            gModel.Properties.Add("EntitySummary", model.EntitySummary);
            gModel.Properties.Add("IsAbstract", model.IsAbstract);
            // If specific Attributes property exists, use it, otherwise try to extract from ExtendedData
            gModel.Properties.Add("Attributes", model.Attributes ?? model.ExtendedData.GetAttributes());
            gModel.Properties.Add("IsStatic", model.IsStatic);

            // Add inheritances
            if (model.EntityInheritances?.Any() == true)
            {
                var inheritances = await MapAsync<ModelInheritanceCoreCodeGenerationModel>(model.EntityInheritances);
                gModel.Properties.Add("Inheritances", inheritances.ToList());

                // Add properties from interfaces
                await ResolveAndAddInterfaceProperties(model, gModel);
            }

            // Add properties
            if (model.EntityDetails?.Any() == true)
            {
                var properties = await MapAsync<EntityDetailCodeGenerationModel>(model.EntityDetails);
                foreach (var property in properties)
                {
                    gModel.AddChild(property);
                }
            }

            return gModel;
        }

        /// <summary>
        /// Resolves and adds interface properties to the entity model.
        /// </summary>
        /// <param name="model">The entity code generation model.</param>
        /// <param name="gModel">The general code model to add properties to.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task ResolveAndAddInterfaceProperties(EntityCodeGenerationModel model, GeneralCodeModel gModel)
        {
            // This resolver comes from the service provider at call time rather than the injected
            // one; with none registered, interface properties are skipped.
            var interfaceResolver = _serviceProvider.GetService<IInterfacePropertyResolver>();
            if (interfaceResolver == null)
                return;

            var allInterfaceProperties = new List<EntityDetailCodeGenerationModel>();

            // Only inheritances flagged IsInterface are resolved here.
            foreach (var inheritance in model.EntityInheritances.Where(i => i.IsInterface))
            {
                try
                {
                    var interfaceProperties = await interfaceResolver.GetInterfacePropertiesAsync(inheritance);
                    if (interfaceProperties != null && interfaceProperties.Any())
                    {
                        allInterfaceProperties.AddRange(interfaceProperties);
                    }
                }
                catch (Exception)
                {
                    // Continue processing other interfaces if one fails
                    continue;
                }
            }

            if (allInterfaceProperties.Any())
            {
                var interfaceModels = await MapAsync<EntityDetailCodeGenerationModel>(allInterfaceProperties);
                foreach (var interfaceModel in interfaceModels)
                {
                    // Mark as from interface
                    interfaceModel.Properties["IsInterfaceProperty"] = true;
                    gModel.AddChild(interfaceModel);
                }
            }
        }

        /// <summary>
        /// Maps a ModelInheritanceCoreCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The model inheritance core code generation model.</param>
        /// <returns>A code generation model representing the inheritance.</returns>
        private async Task<ICodeModel> MapEntityInheritanceAsync(ModelInheritanceCoreCodeGenerationModel model)
        {
            // No SeqNo is set; InheritanceOrder is carried in Properties instead.
            var gModel = new GeneralCodeModel
            {
                Name = model.Name,
                Type = "object"
            };

            gModel.Properties.Add("InheritanceType", model.InheritanceType.ToString());
            gModel.Properties.Add("InheritingTypeNamespace", model.InheritingTypeNamespace);
            gModel.Properties.Add("InheritanceOrder", model.InheritanceOrder);
            gModel.Properties.Add("GenerateOverrideMethods", model.GenerateOverrideMethods);
            gModel.Properties.Add("GenerateCallToBase", model.GenerateCallToBase);
            gModel.Properties.Add("CustomInheritanceCode", model.CustomInheritanceCode);
            gModel.Properties.Add("AddToDedicatedRegion", model.AddToDedicatedRegion);
            gModel.Properties.Add("RegionDescriptions", model.RegionDescriptions);

            // Read from the inheritance's own ExtendedData, so generic parameters are passed down
            // only when the inheritance itself is generic.
            bool isGeneric = model.ExtendedData.IsGenericProperty();
            // Here the test is InheritanceType, while ResolveAndAddInterfaceProperties tests the
            // IsInterface flag.
            if (model.InheritanceType == InheritanceType.Interface)
            {
                var parameters = model.ExtendedData.GetGenericParameters();
                var properties = await _propertyResolver.GetInterfacePropertiesAsync(model);
                if(properties is not null && properties.Count > 0)
                {
                    foreach (var item in properties)
                    {
                        if(item.ExtendedData is not null && isGeneric && parameters is not null)
                        {
                            // Copies the inheritance's parameters into each resolved property so
                            // MapEntityDetailAsync can resolve its generic type; Add throws if the
                            // key already exists.
                            item.ExtendedData.Add("GenericParameters", parameters);
                        }
                    }
                    // Stored as a property of the inheritance model, not as children.
                    gModel.Properties.Add("EntityDetails", await MapAsync<EntityDetailCodeGenerationModel>(properties));

                }
            }

            return gModel;
        }

        /// <summary>
        /// Maps an EntityDetailCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The entity detail code generation model.</param>
        /// <returns>A code generation model representing the entity detail.</returns>
        private async Task<ICodeModel> MapEntityDetailAsync(EntityDetailCodeGenerationModel model)
        {
            var pModel = new GeneralCodeModel
            {
                Name = model.Name,
                Type = model.DataType,
                SeqNo = model.SeqNo
            };

            pModel.Properties.Add("FieldTitle", model.Title);
            // A nullable type is recognised only by a trailing '?', e.g. "int?" gives true,
            // "Nullable<int>" gives false.
            pModel.Properties.Add("IsNullableField", model.DataType.EndsWith('?'));
            pModel.Properties.Add("FieldSummary", model.FieldSummary);
            pModel.Properties.Add("IsPrimaryKey", model.IsPrimaryKey);
            pModel.Properties.Add("PrimaryKeyOrder", model.PrimaryKeyOrder);
            pModel.Properties.Add("IsRelatedProperty", model.IsRelatedProperty);
            pModel.Properties.Add("IsOverride", model.IsOverridenField);
            pModel.Properties.Add("CodeTemplate", model.CodeTemplate);
            pModel.Properties.Add("IsStatic", model.ExtendedData.IsStatic());
            pModel.Properties.Add("DefaultValue", model.DefaultValue);

            // String attributes from ExtendedData are added only when non-empty; mapped
            // EntityAttributes below replace them.
            var attributes = model.ExtendedData.GetAttributes();
            if(Validate.IsNotNullOrEmpty(attributes))
            {
                pModel.Properties.Add("Attributes", attributes);
            }

            bool isGeneric = model.ExtendedData.IsGenericProperty();
            if(isGeneric)
            {
                var parameters = model.ExtendedData.GetGenericParameters();
                pModel.Properties.Add("IsGenericType", isGeneric);
                // Replaces the declared type with the concrete one, e.g. "TType?" with TType
                // mapped to "Guid" becomes "Guid?"; IsNullableField was computed from the declared
                // type before this.
                pModel.Type = parameters.ResolveGenericType(model.DataType);
            }

            if (model.EntityAttributes?.Any() == true)
            {
                var atributes = await MapAsync<EntityAttributeCodeGenerationModel>(model.EntityAttributes);
                // Indexer assignment, because the Attributes key may already be set from
                // ExtendedData above.
                pModel.Properties["Attributes"] = atributes.ToList();
            }

            return pModel;
        }

        /// <summary>
        /// Maps an EntityAttributeCodeGenerationModel to a code generation model.
        /// </summary>
        /// <param name="model">The entity attribute code generation model.</param>
        /// <returns>A code generation model representing the entity attribute.</returns>
        private async Task<ICodeModel> MapEntityAttributeAsync(EntityAttributeCodeGenerationModel model)
        {
            return new GeneralCodeModel
            {
                Name = model.Name,
                Type = "Attribute",
                Properties =
                {
                    ["Parameters"] = model.AttributeParameters,
                    ["SeqNo"] = model.SeqNo
                }
            };
        }
    }
}
