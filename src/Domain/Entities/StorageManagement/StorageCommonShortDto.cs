/*
 * Declares no members of its own and exposes exactly the scalar columns of StorageCommonBase.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StorageManagement
{
    public class StorageCommonShortDto : StorageCommonBase
    {

    }
}
