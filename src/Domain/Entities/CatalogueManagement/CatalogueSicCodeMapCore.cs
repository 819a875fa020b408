/*
 * Links one catalogue, by its long id, to one SIC code, by its Guid id, as a row of its own, so a
 * catalogue can carry several SIC codes besides the single direct SicCode on CatalogueCore. The
 * base holds the keys, and the entity adds navigations. The DTO nests short DTOs, while the short
 * DTO and the model keep only the keys.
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

    public class CatalogueSicCodeMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19019, inherited unchanged by every class below.
		/// </summary>
		public override int EntityKey { get { return 19019; } }

		public long CatalogueId { get; set; }

		public Guid SicCodeId { get; set; }
	}



    // **********


    
    public class CatalogueSicCodeMapCore : CatalogueSicCodeMapCoreBase
	{
		#region Assocations

		/// <summary>
		/// The navigations resolve through CatalogueId and SicCodeId on the base class.
		/// </summary>
		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		[ForeignKey("SicCodeId")]
		public SicCodeCoreBase SicCode { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueSicCodeMapCoreDto : CatalogueSicCodeMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public SicCodeCoreShortDto SicCode { get; set; }
		#endregion
	}



    // **********


    
	public class CatalogueSicCodeMapCoreShortDto : CatalogueSicCodeMapCoreBase
	{
	}



    // **********


    
    public class CatalogueSicCodeMapCoreModel : CatalogueSicCodeMapCoreBase
    {
    }
}
