/*
 * Read-side shape of a sport contest. All scalar columns and key ids come from
 * SportContestCommonBase. Each navigation of SportContestCommon is repeated here under the same
 * name, typed as a short DTO instead of an entity interface. Because the names match one for one,
 * a mapping by property name pairs them. A navigation added to the entity needs a matching
 * property here to appear in the DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.AgroManagement;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement;
public class SportContestCommonDto : SportContestCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share a type but summarise rows reached through different
    /// keys, SubcategoryTypeId and SubcategoryId.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public SportCommonShortDto Sport { get; set; }
    /// <summary>
    /// LinkIn and LinkOut summarise the rows behind the long keys LinkInId and LinkOutId.
    /// </summary>
    public  LinkingKeyCommonShortDto LinkIn { get; set; }
    public  LinkingKeyCommonShortDto LinkOut { get; set; }
    public  CountryCommonShortDto Country { get; set; }
    public  SeasonCommonShortDto Season { get; set; }
    
    
    /// <summary>
    /// As in the entity, only the three consent ids have summaries; ProposerId, TransactionId,
    /// ObjectId and their long keys stay plain inherited values.
    /// </summary>
    public  PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    //Typically User
    public  ConsentCommonShortDto ProposerConsent { get; set; }
    //Typically OrganizationBranch
    //Typically OrganizationContactAddress
    
    public  ConsentCommonShortDto TransactionConsent { get; set; }
    //Typically StoreCart
    //Typically StoreCartItem

    public  ConsentCommonShortDto ObjectConsent { get; set; }
    //Typically StoreItem
    //SportEvent,SportResult
    
    
    //StateFul
    public  ActionCommonShortDto Action { get; set; }
    public  EventCommonShortDto Event { get; set; }
    public  ActivityCommonShortDto Activity { get; set; }
    public  ContractCommonShortDto Contract { get; set; }
    public  StatusCommonShortDto CurrentStatus { get; set; }
    public  CommStatusCommonShortDto CurrentCommStatus { get; set; }
    
    /// <summary>
    /// These mirror the entity's approval, creation and modification navigations with the same
    /// names, employee and employer for approval and user, employee and employer for creation and
    /// modification.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    
    public UserCommonShortDto CreatedByUser { get; set; }
    
    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
