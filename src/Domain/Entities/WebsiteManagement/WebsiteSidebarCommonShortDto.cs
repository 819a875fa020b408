/*
 * Adds no members to WebsiteSidebarCommonBase, so instances carry only the inherited sidebar
 * values and no navigation summaries.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement {
	public class WebsiteSidebarCommonShortDto : WebsiteSidebarCommonBase {

        #region ctor
		public WebsiteSidebarCommonShortDto() { }
        #endregion ctor
    }
}
