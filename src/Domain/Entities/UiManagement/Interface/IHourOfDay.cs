/*
 * Declares a Guid-keyed hour-of-day entity with a display icon and infographic; HourNumber is a
 * plain int with no range enforced here.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface IHourOfDay : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    int HourNumber { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
}
