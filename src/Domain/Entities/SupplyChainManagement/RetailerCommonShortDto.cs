/*
 * Declares no members of its own and exposes exactly the scalar columns of RetailerCommonBase.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SupplyChainManagement
{
    public class RetailerCommonShortDto : RetailerCommonBase
    {

    }
}
