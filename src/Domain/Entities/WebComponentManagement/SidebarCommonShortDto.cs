/*
 * A concrete short-DTO form of SidebarCommonBase that adds nothing beyond a public parameterless
 * constructor.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SidebarCommonShortDto : SidebarCommonBase
    {

        public SidebarCommonShortDto() : base()
        {
        }

    }
}
