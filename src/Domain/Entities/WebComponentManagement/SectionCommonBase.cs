using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Declares no columns of its own; all section fields come from MainSubCategoryBaseEntity. Its
    /// only job is to report the section EntityKey.
    /// </summary>
    public abstract class SectionCommonBase : MainSubCategoryBaseEntity, ISection
    {
        /// <summary>
        /// The EntityKey value must stay unique among EntityTypes, or entities of different kinds
        /// would report the same key.
        /// </summary>
        public override int EntityKey { get { return (int)EntityTypes.SectionCommon; } }

        #region GENERATED

        #endregion

    }
}
