/*
 * A read-only place in a location tree: its own id, an optional parent id, a path string and a
 * geolocation.
 */
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Contracts;
public interface ILocationHierarchy
{
    Guid                       LocationId      { get; }
    Guid?                      ParentLocationId{ get; }
    string                     LocationPath { get; }
    IGeoLocal                  GeoLocation     { get; }
}
