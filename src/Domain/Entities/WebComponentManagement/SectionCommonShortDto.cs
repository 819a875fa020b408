/*
 * A concrete short-DTO form of SectionCommonBase that adds nothing beyond a public parameterless
 * constructor.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SectionCommonShortDto : SectionCommonBase
    {

        public SectionCommonShortDto() : base()
        {
        }

    }
}
