/*
 * Two types that add nothing to WebsiteSectionCommonBase and carry exactly its columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{   

    public class WebsiteSectionCommonShortDto : WebsiteSectionCommonBase { }


    public class WebsiteSectionCommonModel : WebsiteSectionCommonBase { }
}
