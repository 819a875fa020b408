/*
 * Links one catalogue, by its long id, to one ISCO code, by its Guid id, as a row of its own, so a
 * catalogue can carry several ISCO codes. The base holds the two keys, the entity adds navigations
 * and the DTO nests short DTOs. The short DTO and the model expose only the keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // *****************

    public class CatalogueIscoCodeMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19024, for this link type and all of its subclasses.
		/// </summary>
		public override int EntityKey { get { return 19024; } }

		public long CatalogueId { get; set; }

		public Guid IscoCodeId { get; set; }
	}



    // **********


    
    public class CatalogueIscoCodeMapCore : CatalogueIscoCodeMapCoreBase
	{
		#region Assocations

		/// <summary>
		/// The navigations resolve through CatalogueId and IscoCodeId on the base class.
		/// </summary>
		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		[ForeignKey("IscoCodeId")]
		public IscoCodeCoreBase IscoCode { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueIscoCodeMapCoreDto : CatalogueIscoCodeMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public IscoCodeCoreShortDto IscoCode { get; set; }
		#endregion
	}



    // **********


    
	public class CatalogueIscoCodeMapCoreShortDto : CatalogueIscoCodeMapCoreBase
	{
	}



    // **********


    
    public class CatalogueIscoCodeMapCoreModel : CatalogueIscoCodeMapCoreBase
    {
    }
}
