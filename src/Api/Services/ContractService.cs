/*
 * Maps integer contract keys to pairs of a contract model type and a contract interface, and uses
 * that table in two ways. GetModelAsync fills an object from a name-to-value dictionary by
 * reflection, and ProcessContractData copies a received contract's values onto stored entities
 * that match its TransactionId and ObjectId, then saves them. PublishMessage sends any message
 * through MassTransit under its runtime type. The static table entries are shared by every
 * instance, and both GetModelAsync and ProcessContractData write their ContractProperties. Each
 * async method resolves its services from its own async scope and disposes that scope in a finally
 * block.
 */
using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Core;

namespace FenlaLin.Api.Services
{
    using Common.Extensions;
    using Domain.Contracts;

    /// <summary>
    /// Looks up contract metadata by key, builds models from dictionaries, publishes messages, and
    /// applies contract data to stored entities.
    /// </summary>
    public class ContractService : IContractService
    {

        /// <summary>
        /// Root provider from which each publish or processing call creates a short-lived async
        /// scope, so scoped services such as the repository are resolved per call.
        /// </summary>
        private readonly IServiceProvider _provider;
        private readonly Dictionary<string, List<string>> _propertiesCache;


        #region constructor

        public ContractService(IServiceProvider provider)
        {
            _provider = provider;
            _propertiesCache = [];
        }

        #endregion

        /// <summary>
        /// Static lookup from ContractApiKey to metadata, and each entry's key equals its
        /// ContractApiKey value. The keys are not contiguous (1, 2, 5, 6, 7, 8, 10, ...), so
        /// unlisted numbers such as 3 or 4 have no entry. Because the dictionary and its entries
        /// are static, ContractProperties set on an entry is seen by every instance and call.
        /// </summary>
        private static readonly Dictionary<int, ContractMetaData> ContractList = new()
        {
            {
                1, new ContractMetaData()
                {
                    ContractApiKey = 1,
                    ContractModel = typeof(BaseEntityContract),
                    Contract = typeof(IBaseEntity)
                }
            },
            {
                2, new ContractMetaData()
                {
                    ContractApiKey = 2,
                    ContractModel = typeof(MainBaseEntityContract),
                    Contract = typeof(IMainBaseEntity)
                }
            },
            {
                5, new ContractMetaData()
                {
                    ContractApiKey = 5,
                    ContractModel = typeof(NavigationAccessPathContract),
                    Contract = typeof(INavigationAccessPath)
                }
            },
            {
                6, new ContractMetaData()
                {
                    ContractApiKey = 6,
                    ContractModel = typeof(TimeContract),
                    Contract = typeof(ITime)
                }
            },
            {
                7, new ContractMetaData()
                {
                    ContractApiKey = 7,
                    ContractModel = typeof(BaseTrackerContract),
                    Contract = typeof(IBaseTracker)
                }
            },
            {
                8, new ContractMetaData()
                {
                    ContractApiKey = 8,
                    ContractModel = typeof(TimeDurationContract),
                    Contract = typeof(ITimeDuration)
                }
            },
            {
                10, new ContractMetaData()
                {
                    ContractApiKey = 10,
                    ContractModel = typeof(FlexDataRouteContract),
                    Contract = typeof(IFlexDataRoute)
                }
            },
            {
                12, new ContractMetaData()
                {
                    ContractApiKey = 12,
                    ContractModel = typeof(TransitRouteContract),
                    Contract = typeof(ITransitRoute)
                }
            },
            {
                13, new ContractMetaData()
                {
                    ContractApiKey = 13,
                    ContractModel = typeof(MassTransitRouteContract),
                    Contract = typeof(IMassTransitRoute)
                }
            },
            {
                14, new ContractMetaData()
                {
                    ContractApiKey = 14,
                    ContractModel = typeof(ScaleUnitContract),
                    Contract = typeof(IScaleProfile)
                }
            },
            {
                15, new ContractMetaData()
                {
                    ContractApiKey = 15,
                    ContractModel = typeof(StockKeepingUnitContract),
                    Contract = typeof(IStockKeepingUnit)
                }
            },
            {
                16, new ContractMetaData()
                {
                    ContractApiKey = 16,
                    ContractModel = typeof(SupplyChainBaseEntityContract),
                    Contract = typeof(ISupplyChainBaseEntity)
                }
            },
            {
                17, new ContractMetaData()
                {
                    ContractApiKey = 17,
                    ContractModel = typeof(InventoryReservationContract),
                    Contract = typeof(IInventoryReservation)
                }
            },
            {
                18, new ContractMetaData()
                {
                    ContractApiKey = 18,
                    ContractModel = typeof(StockReorderLevelContract),
                    Contract = typeof(IStockReorderLevel)
                }
            },
            {
                19, new ContractMetaData()
                {
                    ContractApiKey = 19,
                    ContractModel = typeof(StockTrackerContract),
                    Contract = typeof(IStockTracker)
                }
            },
            {
                20, new ContractMetaData()
                {
                    ContractApiKey = 20,
                    ContractModel = typeof(StockOrderingContract),
                    Contract = typeof(IStockOrdering)
                }
            },
            {
                21, new ContractMetaData()
                {
                    ContractApiKey = 21,
                    ContractModel = typeof(StockRotationContract),
                    Contract = typeof(IStockRotation)
                }
            },
            {
                22, new ContractMetaData()
                {
                    ContractApiKey = 22,
                    ContractModel = typeof(ProprietorTypeContract),
                    Contract = typeof(IProprietorType)
                }
            },
            {
                23, new ContractMetaData()
                {
                    ContractApiKey = 23,
                    ContractModel = typeof(CurrentStockContract),
                    Contract = typeof(ICurrentStock)
                }
            },
            {
                24, new ContractMetaData()
                {
                    ContractApiKey = 24,
                    ContractModel = typeof(StockPlanningContract),
                    Contract = typeof(IStockPlanning)
                }
            },
            {
                25, new ContractMetaData()
                {
                    ContractApiKey = 25,
                    ContractModel = typeof(TransactionStatusContract),
                    Contract = typeof(Domain.Models.ModelCollection.ITransactionStatus)
                }
            },
            {
                26, new ContractMetaData()
                {
                    ContractApiKey = 26,
                    ContractModel = typeof(InventoryConditionContract),
                    Contract = typeof(IInventoryCondition)
                }
            },
            {
                27, new ContractMetaData()
                {
                    ContractApiKey = 27,
                    ContractModel = typeof(UnavailableStockContract),
                    Contract = typeof(IUnavailableStock)
                }
            },
            {
                28, new ContractMetaData()
                {
                    ContractApiKey = 28,
                    ContractModel = typeof(PermissionKeyContract),
                    Contract = typeof(IPermissionKey)
                }
            },
            {
                29, new ContractMetaData()
                {
                    ContractApiKey = 29,
                    ContractModel = typeof(StockStorageContract),
                    Contract = typeof(Domain.Contracts.Core.IStockStorage)
                }
            },
            {
                31, new ContractMetaData()
                {
                    ContractApiKey = 31,
                    ContractModel = typeof(ScheduleDimensionContract),
                    Contract = typeof(IScheduleDimension)
                }
            },
            {
                32, new ContractMetaData()
                {
                    ContractApiKey = 32,
                    ContractModel = typeof(CurrentOwnerContract),
                    Contract = typeof(ICurrentOwner)
                }
            },
            {
                33, new ContractMetaData()
                {
                    ContractApiKey = 33,
                    ContractModel = typeof(SportsProfessionBoxContract),
                    Contract = typeof(Domain.Entities.SportsManagement.Interface.ISportsProfessionBox)
                }
            },
            {
                34, new ContractMetaData()
                {
                    ContractApiKey = 34,
                    ContractModel = typeof(PrimaryDecisionBoxContract),
                    Contract = typeof(IPrimaryDecisionBox)
                }
            },
            {
                35, new ContractMetaData()
                {
                    ContractApiKey = 35,
                    ContractModel = typeof(FloorCapacityContract),
                    Contract = typeof(Domain.Contracts.Core.IFloorCapacity)
                }
            },
            {
                37, new ContractMetaData()
                {
                    ContractApiKey = 37,
                    ContractModel = typeof(ApprobationBaseContract),
                    Contract = typeof(IApprobationBase)
                }
            },
            {
                38, new ContractMetaData()
                {
                    ContractApiKey = 38,
                    ContractModel = typeof(SizeMeasurementContract),
                    Contract = typeof(Domain.Contracts.Core.ISizeMeasurement)
                }
            },
            {
                39, new ContractMetaData()
                {
                    ContractApiKey = 39,
                    ContractModel = typeof(AreaMeasurementContract),
                    Contract = typeof(Domain.Contracts.Core.IAreaMeasurement)
                }
            },
            {
                40, new ContractMetaData()
                {
                    ContractApiKey = 40,
                    ContractModel = typeof(DataSynchronizationContract),
                    Contract = typeof(IDataSynchronization)
                }
            },
            {
                43, new ContractMetaData()
                {
                    ContractApiKey = 43,
                    ContractModel = typeof(UserBaseContract),
                    Contract = typeof(IUserBase)
                }
            },
            {
                44, new ContractMetaData()
                {
                    ContractApiKey = 44,
                    ContractModel = typeof(SeatingCapacityContract),
                    Contract = typeof(Domain.Contracts.Core.ISeatingCapacity)
                }
            },
            {
                46, new ContractMetaData()
                {
                    ContractApiKey = 46,
                    ContractModel = typeof(CompanyBaseEntityContract),
                    Contract = typeof(ICompanyBaseEntity)
                }
            },
            {
                47, new ContractMetaData()
                {
                    ContractApiKey = 47,
                    ContractModel = typeof(StorageSpaceContract),
                    Contract = typeof(Domain.Contracts.Core.IStorageSpace)
                }
            },
            {
                49, new ContractMetaData()
                {
                    ContractApiKey = 49,
                    ContractModel = typeof(EmployeeBaseContract),
                    Contract = typeof(IEmployeeBase)
                }
            }
        };


        /// <summary>
        /// Resolved once by reflection: the generic Publish overload on IPublishEndpoint that takes
        /// exactly one type parameter, a message of that type and a CancellationToken. Overloads
        /// with other parameter lists are filtered out, and FirstOrDefault yields null if nothing
        /// matches.
        /// </summary>
        private static readonly MethodInfo? PublishMethod = typeof(IPublishEndpoint).GetMethods()
            .Where(m => m.Name == "Publish" && m.IsGenericMethodDefinition)
            .Where(m =>
            {
                // Requires two parameters, with the first typed as the generic parameter itself (T
                // message) and the second as CancellationToken.
                var parameters = m.GetParameters();
                return m.GetGenericArguments().Length == 1 &&
                       parameters.Length == 2 &&
                       parameters[0].ParameterType.IsGenericParameter &&
                       parameters[1].ParameterType == typeof(CancellationToken);
            })
            .FirstOrDefault();

        /// <summary>
        /// Returns the entry for the key, or null when the key is absent. For example, this[14]
        /// gives the ScaleUnitContract / IScaleProfile entry, while this[3] gives null.
        /// </summary>
        public ContractMetaData this[int index]
        {
            get
            {
                if (ContractList.TryGetValue(index, out var value))
                {
                    return value;
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a fresh T and delegates to the overload below, so callers without an existing
        /// object get a new one filled from the dictionary.
        /// </summary>
        public Task<T> GetModelAsync<T>(Dictionary<string, object> model)
            where T : class, new()
        {
            var item = new T();
            return GetModelAsync<T>(model, item);
        }

        /// <summary>
        /// Fills item from model. It reads the ContractApiKey entry, picks the matching contract
        /// interface, and then assigns each of that interface's properties whose name appears in
        /// model with a non-null value. Values are passed through their string form and converted
        /// to the property's underlying type. Properties with no entry or a null value keep
        /// whatever item already holds, so the same object can be filled in several passes.
        /// </summary>
        public Task<T> GetModelAsync<T>(Dictionary<string, object> model, T item)
            where T : class, new()
        {
            // 如果 item 為 null，創建一個新的實例
            item ??= new T();

            // Without a ContractApiKey entry there is no way to pick a contract, so the method
            // hands back a Task with a null result.
            if (!model.TryGetValue("ContractApiKey", out var value))
            {
                return Task.FromResult<T>(null);
            }

            // The key's value is turned into a string before conversion, so both a boxed 14 and
            // the text "14" resolve to key 14.
            var contractKey = value.ToString().ConvertToInt();
            // Lookup goes through the indexer above rather than the dictionary directly.
            var cMeta = this[contractKey];
            // The properties belong to the contract interface, not to T. PropertyInfo.SetValue
            // therefore only accepts item when T implements that interface.
            var properties = cMeta.Contract.GetAllInterfaceProperties()!;
            // This sets ContractProperties on the shared static metadata entry each time it runs;
            // like ProcessContractData, it leaves out "Id" so that copying a contract onto a
            // stored entity never overwrites the entity's key.
            cMeta.ContractProperties = properties.Where(f => f.Name != "Id").Select(s => s.Name).ToArray();
            // 使用反射獲取屬性並設置值
            foreach (var property in properties)
            {
                // Matching uses the property name as the dictionary key. Missing keys and null
                // values are skipped rather than written as defaults.
                if (!model.TryGetValue(property.Name, out var pValue) || pValue == null)
                    continue;

                // 將字符串值轉換為屬性的類型
                var pType = property.PropertyType.GetUnderlyingType();

                // 設置屬性的值
                property.SetValue(item, pValue.ToString()
                    .ConvertToFromString(pType.IsEnum ? pType.AssemblyQualifiedNameWithNoVersion() : pType.FullName
                        , null));
            }

            // 返回填充好的 item
            return Task.FromResult(item);
        }

        /// <summary>
        /// Publishes message under its runtime type rather than the static T. A derived object
        /// passed as a base type is therefore sent as the derived message type, which is the type
        /// MassTransit uses to route it.
        /// </summary>
        public async Task PublishMessage<T>(T message) where T : class, new()
        {
            // A new async scope supplies the IPublishEndpoint for this single publish.
            var scope = _provider.CreateAsyncScope();
            try
            {
                // GetRequiredService throws if no IPublishEndpoint is registered, rather than
                // returning null.
                var publishEndpoint = scope.ServiceProvider.GetRequiredService<IPublishEndpoint>();

                // 動態生成並調用泛型方法
                Type messageType = message.GetType();
                // Closes the cached Publish<T> definition over the runtime type. For example, an
                // OrderMessage instance yields Publish<OrderMessage>(OrderMessage,
                // CancellationToken).
                var publishGenericMethod = PublishMethod!.MakeGenericMethod(messageType);
                // Invoke returns the Task from Publish, awaited before the scope is disposed.
                await (Task)publishGenericMethod.Invoke(publishEndpoint, [message, CancellationToken.None])!;
            }
            finally
            {
                // Disposal happens even if resolving or publishing throws, and only after the
                // publish Task has completed.
                await scope.DisposeAsync();
            }
        }

        /// <summary>
        /// Applies a received contract to this project's stored data. It finds this project's entry
        /// in the contract's ProjectInformation and resolves each entity type named there. For each
        /// type it loads the rows matching the contract's TransactionId and, when present, its
        /// ObjectId. It then copies the contract's interface properties onto each row, marks the
        /// row for update, and saves all changes in one call.
        /// </summary>
        public async Task ProcessContractData(ContractBase contract)
        {
            var scope = _provider.CreateAsyncScope();
            try
            {
                scope.ServiceProvider.GetService<BaseDbContext>();
                // The project metadata name chooses which ProjectInformation entry applies. That
                // entry's Entities list holds the type names of the tables to update.
                var pMeta = scope.ServiceProvider.GetService<IProjectMetadata>();
                var pInfo = contract.ProjectInformation.FirstOrDefault(f => f.Name == pMeta!.Name);

                var contractRepository = scope.ServiceProvider.GetService<IRepository>();
                // Reads the static table directly by the contract's own ContractApiKey.
                var cMeta = ContractList[contract.ContractApiKey] ??
                            throw new Exception($"ContractApiKey: {contract.ContractApiKey} not found");
                // Property names are computed only when no earlier call has set them. The filter
                // excluding "Id" matches the one in GetModelAsync, so both paths store the same
                // list.
                cMeta.ContractProperties ??= cMeta.Contract.GetAllInterfaceProperties()?
                    .Where(f => f.Name != "Id")
                    .Select(s => s.Name).ToArray();

                var filters = new List<FilterColumn>();
                foreach (var entityString in pInfo!.Entities)
                {
                    // Type.GetType needs an assembly-qualified name for types outside the calling
                    // assembly and core library. Names it cannot resolve return null and that
                    // entity is skipped.
                    var entityType = Type.GetType(entityString);
                    if (entityType == null) continue;
                    // Rows are matched by TransactionId, with the value given as a string and the
                    // type named as System.Guid for the filter builder.
                    filters.Add(new FilterColumn()
                    {
                        Name = "TransactionId", Value = contract.TransactionId.ToString(),
                        Type = typeof(Guid).FullName!
                    });

                    // The ObjectId filter is added only when the contract carries one. Without it,
                    // every row in the transaction is selected.
                    if (contract.ObjectId.HasValue)
                    {
                        filters.Add(new FilterColumn()
                        {
                            Name = "ObjectId", Value = contract.ObjectId.ToString(),
                            Type = typeof(Guid?).FullName!
                        });
                    }

                    // The entity type is known only at run time, so the result is treated as a
                    // non-generic IEnumerable and the predicate is built from the filters for that
                    // type.
                    var entities = (System.Collections.IEnumerable)contractRepository!.FindAllBy(entityType,
                        IFilterBuilder.GetPredicate(filters, entityType, true));
                    // Each matched row is updated in place. If no rows match, nothing is changed
                    // for that type.
                    foreach (var entity in entities)
                    {
                        // Copies only the names in ContractProperties, so the entity's Id is never
                        // overwritten. The explicit Update state then ensures the save writes the
                        // row.
                        contract.CopySelectedProperties(entity, cMeta.ContractProperties!);
                        contractRepository.ChangeState(entity, DBOperationType.Update);
                    }
                }

                //store data
                await contractRepository!.SaveChangesAsync();
            }
            finally
            {
                // The scope, and with it the scoped repository and context, is disposed even when
                // lookup, copying or saving throws.
                await scope.DisposeAsync();
            }
        }
    }
}
