/*
 * Declares UserBloodGlucoseCommonShortDto, a flat view of a glucose record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Entity = FenlaLin.Domain.Entities;
using EntityBase = FenlaLin.Domain.Entities.Base;
using EntityInterface = FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.MedicalTests;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using Y = FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Holds only the base's scalar members, so related records appear as ids such as UserId rather
    /// than as the nested objects in UserBloodGlucoseCommonDto.
    /// </summary>
    public class UserBloodGlucoseCommonShortDto : UserBloodGlucoseCommonBase
    {

    }
}
