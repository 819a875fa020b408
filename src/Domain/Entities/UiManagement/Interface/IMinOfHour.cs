/*
 * Declares a Guid-keyed minute-of-hour entity holding MinuteNumber and SecondNumber as plain ints,
 * plus display settings; no ranges are enforced here.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface IMinOfHour : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    int MinuteNumber { get; set; }
    int SecondNumber { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
}
