/*
 * Declares the read-write property contract for a category entry under a user dial, tied to its
 * dial and category by optional IDs, with its own icon, infographic, UI text and slice count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement.Interface
{
    public interface IUserDialCategory : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        Guid? UserDialId { get; set; }
        /// <summary>
        /// Redeclared with new as a nullable Guid, so CategoryId read through this interface may be
        /// null.
        /// </summary>
        new Guid? CategoryId { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        string? UserDialCategoryUi { get; set; }
        int NoOfSlice { get; set; }
    }
}
