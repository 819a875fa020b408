/*
 * Concrete form of ServiceHourCommonBase that adds no members.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ServiceHourCommonModel : ServiceHourCommonBase
    {

    }
}
