/*
 * Plain model form of a schedule date, holding only base fields and no related records.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ScheduleDateCommonModel : ScheduleDateCommonBase
    {
        #region Model properties

        #endregion Model properties
    }
}
