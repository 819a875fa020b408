/*
 * Adds no members; holds only what ShipmentPackageCommonBase declares, under its own type.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class ShipmentPackageCommonModel : ShipmentPackageCommonBase
    {
    }
}
