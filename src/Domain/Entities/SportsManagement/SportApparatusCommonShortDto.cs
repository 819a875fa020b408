/*
 * Short form of a sport apparatus: the base columns alone, with no nested references.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportApparatusCommonShortDto : SportApparatusCommonBase
    {
    }
}
