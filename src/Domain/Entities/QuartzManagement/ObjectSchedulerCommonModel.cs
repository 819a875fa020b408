/*
 * Plain model form of the scheduler record, holding only the inherited fields and no related
 * records.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ObjectSchedulerCommonModel : ObjectSchedulerCommonBase
    {
        #region Model properties

        #endregion Model properties
    }
}
