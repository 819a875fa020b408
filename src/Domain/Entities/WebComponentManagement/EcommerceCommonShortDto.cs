/*
 * A concrete type over EcommerceCommonBase that adds nothing, so it carries only the inherited
 * scalar values and no navigation summaries.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement {
	public class EcommerceCommonShortDto : EcommerceCommonBase {

        #region ctor
		public EcommerceCommonShortDto() { }
        #endregion ctor
    }
}
