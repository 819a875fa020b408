/*
 * Stores the Guid-keyed SagaNode dictionary of CustomState.JobStates as one JSON string through
 * DictionarySerializer.
 */
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Conventions;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.StateMachines;

public class SagaNodeSerializer : DictionarySerializer<SagaNode>
{

}
