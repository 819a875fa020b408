/*
 * Short transfer form of the scheduler record: inherited fields only, with no related records.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ObjectSchedulerCommonShortDto : ObjectSchedulerCommonBase
    {
        #region Data Transfer Object properties

        #endregion Data Transfer Object properties
    }
}
