/*
 * Links one catalogue, by its long id, to one HS code, by its Guid id, as a separate row, so a
 * catalogue can hold several HS codes. The base holds only the two keys and the entity key. The
 * entity adds navigations and the DTO nests short DTOs, while the short DTO and the model carry
 * just the keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // *****************

    public class CatalogueHsCodeMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19019, inherited unchanged by every class below.
		/// </summary>
		public override int EntityKey { get { return 19019; } }

		public long CatalogueId { get; set; }

		public Guid HsCodeId { get; set; }
	}



    // **********


    
    public class CatalogueHsCodeMapCore : CatalogueHsCodeMapCoreBase
	{
		#region Assocations

		/// <summary>
		/// Each ForeignKey attribute ties a navigation to the key property declared on the base
		/// class.
		/// </summary>
		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		[ForeignKey("HsCodeId")]
		public HsCodeCoreBase HsCode { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueHsCodeMapCoreDto : CatalogueHsCodeMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public HsCodeCoreShortDto HsCode { get; set; }
		#endregion
	}



    // **********


    
	public class CatalogueHsCodeMapCoreShortDto : CatalogueHsCodeMapCoreBase
	{
	}



    // **********


    
    public class CatalogueHsCodeMapCoreModel : CatalogueHsCodeMapCoreBase
    {
    }
}
