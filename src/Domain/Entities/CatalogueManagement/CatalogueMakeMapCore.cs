/*
 * Links one catalogue, by its long id, to one make, by its Guid id, so a catalogue can be tied to
 * several makes. The base carries the two keys and the entity key. The entity adds navigations and
 * the DTO nests short DTOs, while the short DTO and the model hold only the keys.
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

    public class CatalogueMakeMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19019, inherited unchanged by every class below.
		/// </summary>
		public override int EntityKey { get { return 19019; } }

		public long CatalogueId { get; set; }

		public Guid MakeId { get; set; }
	}



    // **********


    
    public class CatalogueMakeMapCore : CatalogueMakeMapCoreBase
	{
		#region Assocations

		/// <summary>
		/// The navigations resolve through CatalogueId and MakeId on the base class.
		/// </summary>
		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		[ForeignKey("MakeId")]
		public MakeCoreBase Make { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueMakeMapCoreDto : CatalogueMakeMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public MakeCoreShortDto Make { get; set; }
		#endregion
	}



    // **********


    
	public class CatalogueMakeMapCoreShortDto : CatalogueMakeMapCoreBase
	{
	}



    // **********


    
    public class CatalogueMakeMapCoreModel : CatalogueMakeMapCoreBase
    {
    }
}
