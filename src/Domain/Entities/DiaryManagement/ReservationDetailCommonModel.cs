/*
 * Adds no members; this concrete form of ReservationDetailCommonBase carries only the inherited
 * properties.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ReservationDetailCommonModel : ReservationDetailCommonBase
    {

       
    }
}
