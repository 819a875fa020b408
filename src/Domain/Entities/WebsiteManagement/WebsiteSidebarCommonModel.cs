
/*
 * Exposes only the scalar properties inherited from WebsiteSidebarCommonBase, with no navigation
 * properties, as a concrete type for that base.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebsiteManagement {
	public class WebsiteSidebarCommonModel : WebsiteSidebarCommonBase {
        #region ctor 
        public WebsiteSidebarCommonModel() { }
		#endregion ctor
	}
}
