using Microsoft.Extensions.Logging;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a short version of a common Airway entity class.
    /// </summary>
    public class AirwayCommonShortDto : AirwayCommonBase
    {
    }
}
