/*
 * Adds no members; holds only what AggregatedDataBase declares, under its own type.
 */
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.FieldDataManagement
{
    public class AggregatedDataShortDto : AggregatedDataBase
    { }
}
