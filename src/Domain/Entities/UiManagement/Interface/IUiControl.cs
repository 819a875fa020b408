/*
 * Declares the read-write property contract for a UI control record, adding an icon, an
 * infographic, UI text and an integer control type to the shared base contracts.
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
    public interface IUiControl : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        new Guid? CategoryId { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        string? UiControlUi { get; set; }
        /// <summary>
        /// This is a plain int, not an enum, so any integer is accepted, and an unset value reads
        /// 0.
        /// </summary>
        int ControlType { get; set; }
    }
}
