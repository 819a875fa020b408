/*
 * Customer shape that adds nothing to CustomerCommonBase's members.
 */
namespace FenlaLin.Domain.Entities.ClientManagement
{

    public class CustomerCommonShortDto : CustomerCommonBase
    {

    }

}
