/*
 * Declares the read-write property contract for a week-of-year record. It adds the
 * schedule-dimension base contract, along with a start and end time, a position within the
 * quarter, a distance from now, a share of the year, an icon and an infographic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement.Interface
{
    public interface IWeekOfYear : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,  IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, IScheduleDimension, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the UTC offset with each bound, and either bound may be null.
        /// </summary>
        DateTimeOffset? StartDateTime { get; set; }
        DateTimeOffset? EndDateTime { get; set; }
        int WeekOfQuarter { get; set; }
        int WeeksFromNow { get; set; }
        decimal WeekPercentageOfYear { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
    }
}
