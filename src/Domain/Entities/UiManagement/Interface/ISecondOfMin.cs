/*
 * Declares a Guid-keyed second-of-minute entity holding SeconduteNumber and SecondNumber as plain
 * ints, plus display settings; no ranges are enforced here.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface ISecondOfMin : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    int SeconduteNumber { get; set; }
    int SecondNumber { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
}
