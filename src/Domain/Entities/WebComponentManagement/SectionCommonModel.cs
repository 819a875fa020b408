/*
 * A concrete, publicly constructible form of SectionCommonBase that adds no members of its own.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SectionCommonModel : SectionCommonBase
    {

        public SectionCommonModel() : base()
        {
        }

    }
}
