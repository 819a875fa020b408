/*
 * Free-form key/value extra data, stored as a PostgreSQL jsonb column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Interfaces;

public partial interface IFlexDataRoute
{
    #region Property
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion
}
