using Entity = FenlaLin.Domain.Entities;
using EntityBase = FenlaLin.Domain.Entities.Base;
using EntityInterface = FenlaLin.Domain.Entities.MedicalTests.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Y = FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.MedicalTests;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Model form of a cholesterol reading that adds nothing to the base; keep it in step with the
    /// base so mappings between model, entity and DTO stay one to one.
    /// </summary>
    public class UserBloodCholesterolCommonModel : UserBloodCholesterolCommonBase
    {

    }
}
