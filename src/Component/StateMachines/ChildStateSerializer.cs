/*
 * Stores a list of ChildState as one JSON string field through ObjectSerializer.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Component.StateMachines;

public class ChildStateSerializer : ObjectSerializer<List<ChildState>>
{
}
