/*
 * Declares the read-write property contract for one column of a UI component, linking it by
 * optional IDs to a model and a UI component and describing the mapped entity field, its data type
 * and how the data is displayed.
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
    public interface IUiComponentColumn : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both IDs are nullable, so a column can exist without a model or a parent component
        /// reference.
        /// </summary>
        Guid? ModelId { get; set; }
        Guid? UiComponentId { get; set; }
        string? DataType { get; set; }
        string? EntityFieldName { get; set; }
        Enums.UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        string? UiComponentColumnUi { get; set; }
    }
}
