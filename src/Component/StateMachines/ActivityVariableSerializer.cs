/*
 * Stores a Guid-keyed dictionary of ActivityVariableStatus as one JSON string through
 * DictionarySerializer, adding nothing.
 */
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Conventions;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Component.StateMachines;
public class ActivityVariableSerializer : DictionarySerializer<ActivityVariableStatus>
{
}
