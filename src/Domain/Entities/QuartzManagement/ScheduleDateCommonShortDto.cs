/*
 * Schedule date with base fields only and no related records, as nested in
 * ObjectSchedulerCommonDto.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ScheduleDateCommonShortDto : ScheduleDateCommonBase
    {
        #region Data Transfer Object properties

        #endregion Data Transfer Object properties
    }
}
