/*
 * A concrete, publicly constructible SidebarCommonBase with no members of its own.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SidebarCommonModel : SidebarCommonBase
    {

        public SidebarCommonModel() : base()
        {
        }

    }
}
