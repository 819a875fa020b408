/*
 * Links one catalogue, by its long id, to one OEM, by its Guid id. CatalogueCore.OemMaps holds
 * these rows from the catalogue side. The entity adds navigations, the DTO nests short DTOs, and
 * the short DTO and the model carry only the keys.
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

    public class CatalogueOemMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19018, for OEM links and every subclass.
		/// </summary>
		public override int EntityKey { get { return 19018; } }

		public long CatalogueId { get; set; }

		public Guid OemId { get; set; }
	}



    // **********


    
    public class CatalogueOemMapCore : CatalogueOemMapCoreBase
	{
		#region Assocations

		/// <summary>
		/// This is the reverse side of CatalogueCore.OemMaps, tied through CatalogueId.
		/// </summary>
		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		/// <summary>
		/// Unlike the other map entities, this points at the full OemCore and not a base type.
		/// </summary>
		[ForeignKey("OemId")]
		public OemCore Oem { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueOemMapCoreDto : CatalogueOemMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public OemCoreShortDto Oem { get; set; }
		#endregion
	}



    // **********


    
	public class CatalogueOemMapCoreShortDto : CatalogueOemMapCoreBase
	{
	}



    // **********


    
    public class CatalogueOemMapCoreModel : CatalogueOemMapCoreBase
    {
    }
}
