using FenlaLin.Domain.Models.ModelCollection;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a model class.
    /// </summary>
    public class AirwayCommonModel : AirwayCommonBase
    {
    }
}
