/*
 * Declares the read-write property contract for a user dial record. Unlike the other UI contracts,
 * it also takes the supply-chain and proprietor-type base contracts. It adds point-of-sale and
 * point-of-purchase flags, an icon, an infographic, UI text and a slice count.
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
    public interface IUserDial : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,  IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ISupplyChainBaseEntity, IProprietorType, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable bools give three states: true, false or unset.
        /// </summary>
        bool? IsPointOfSale { get; set; }
        bool? IsPointOfPurchase { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        string? UserDialUi { get; set; }
        int NoOfSlice { get; set; }  
    }
}
