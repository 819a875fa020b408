/*
 * Declares the read-write property contract for a UI component record, combining the shared base
 * contracts on the declaration with its own component kind, icon, infographic and UI text members.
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
    public interface IUiComponent : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// The new modifier hides any same-named base member; through this interface the value is a
        /// nullable long that may be null.
        /// </summary>
        new long? SubcategoryTypeId { get; set; }
        Enums.UiComponent UiComponent { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        string? UiComponentUi { get; set; }
    }
}
