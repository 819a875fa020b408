/*
 * Exposes only the inherited AcquiredAttachmentCommonBase fields, adding no navigation or
 * related-record properties.
 */
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredAttachmentCommonModel : AcquiredAttachmentCommonBase
    {
    }
}
