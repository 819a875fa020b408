/*
 * AutoMapper helpers for turning NetTopologySuite geometries into Microsoft.Spatial geography
 * types. One method registers type-level converters for Point and Polygon that delegate to
 * NtsToMicrosoftSpatial. The other maps GeoCentroid and GeoBoundary by name on any map whose
 * source is an ISpatialEntity.
 */
using System.Linq.Expressions;
using AutoMapper;
using Microsoft.Spatial;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Infrastructure.Database.Converters;

namespace FenlaLin.Infrastructure.AutoMapper;

public static class SpatialMapperRegistration
{
    public static void AddNtsToMicrosoftSpatialConverters(this IMapperConfigurationExpression cfg)
    {
        cfg.CreateMap<Point, GeographyPoint>()
           .ConvertUsing((src, dest, ctx) => NtsToMicrosoftSpatial.ToGeographyPoint(src));

        cfg.CreateMap<Polygon, GeographyPolygon>()
           .ConvertUsing((src, dest, ctx) => NtsToMicrosoftSpatial.ToGeographyPolygon(src));
    }

    public static IMappingExpression<TSource, TDest> WithSpatialConversion<TSource, TDest>(this IMappingExpression<TSource, TDest> map)
        where TSource : ISpatialEntity
    {
        // Destination members are named as strings, so renaming them on a destination type makes
        // this mapping fail.
        return map.ForMember("GeoCentroid", opt => opt.MapFrom(src => src.GeoCentroid))
                  .ForMember("GeoBoundary", opt => opt.MapFrom(src => src.GeoBoundary));
    }
}
