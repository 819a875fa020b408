/*
 * Stores a list of ActivityVariableCommonDto as one JSON string field through ObjectSerializer,
 * adding nothing.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Component.StateMachines;

public class ActivityVariableDtoSerializer : ObjectSerializer<List<ActivityVariableCommonDto>>
{
}
