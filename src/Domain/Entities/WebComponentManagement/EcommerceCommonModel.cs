
/*
 * Exposes only the inherited scalar properties of EcommerceCommonBase, with no navigation
 * properties, as a concrete type that can be instantiated from that abstract base.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebComponentManagement {
	public class EcommerceCommonModel : EcommerceCommonBase {
        #region ctor 
        public EcommerceCommonModel() { }
		#endregion ctor
	}
}
