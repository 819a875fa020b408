/*
 * Declares a Guid-keyed month-of-year entity with a display icon and infographic; MonthNumber is a
 * plain int with no range enforced here.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface IMonthOfYear : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    int MonthNumber { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
}
