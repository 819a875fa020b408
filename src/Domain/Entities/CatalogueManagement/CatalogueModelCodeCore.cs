/*
 * Links one catalogue to one model code as a row of its own, so a catalogue can carry several
 * model codes. Unlike the other map entities in this namespace, both keys here are long, so
 * ModelCodeId holds a numeric id and not a Guid. The entity adds navigations, the DTO nests short
 * DTOs, and the short DTO and the model hold only the keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // *****************

    public class CatalogueModelCodeMapCoreBase : MainBaseEntity
	{
		/// <summary>
		/// A fixed entity key, 19019, inherited by every class below.
		/// </summary>
		public override int EntityKey { get { return 19019; } }

		public long CatalogueId { get; set; }

		/// <summary>
		/// This is a long, so the ModelCodeCoreBase row it points to must use a numeric key.
		/// </summary>
		public long ModelCodeId { get; set; }
	}



    // **********


    
    public class CatalogueModelCodeMapCore : CatalogueModelCodeMapCoreBase
	{
		#region Assocations

		[ForeignKey("CatalogueId")]
		public CatalogueCore Catalogue { get; set; }

		/// <summary>
		/// The navigation resolves through the long ModelCodeId on the base class.
		/// </summary>
		[ForeignKey("ModelCodeId")]
		public ModelCodeCoreBase ModelCode { get; set; }
		#endregion
	}



    // **********

    
	public class CatalogueModelCodeMapCoreDto : CatalogueModelCodeMapCoreBase
	{
        #region Assocations

        public CatalogueCoreShortDto Catalogue { get; set; }
        public ModelCodeCoreShortDto ModelCode { get; set; }
		#endregion
	}



    // **********


    
    public class CatalogueModelCodeMapCoreShortDto : CatalogueModelCodeMapCoreBase
    {
    }



    // **********


    
    public class CatalogueModelCodeMapCoreModel : CatalogueModelCodeMapCoreBase
    {
    }
}
