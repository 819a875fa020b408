/*
 * Declares nothing beyond AcquiredAttachmentCommonBase, so it carries ids and scalars but no
 * related-record DTOs.
 */
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredAttachmentCommonShortDto : AcquiredAttachmentCommonBase
    {
    }
}
