/*
 * Adds no members to AcquiredDataCommonBase, holding its ids and scalars without related-record
 * DTOs.
 */
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredDataCommonShortDto : AcquiredDataCommonBase
    {

    }
}
