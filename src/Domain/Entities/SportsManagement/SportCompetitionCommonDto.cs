/*
 * Extends SportCompetitionCommonBase with nested short DTOs for the records a competition refers
 * to. These are its subcategory and subcategory type, sport, privacy policy and three consents.
 * They also cover the action, event, activity and contract it is tied to, its current status and
 * communication status, and the employees, employers and users recorded for approval, creation and
 * modification. One object therefore carries the competition and a summary of each related row,
 * with no need to hand out the entity interfaces themselves.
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



public class SportCompetitionCommonDto : SportCompetitionCommonBase
{
    
    
    
    
    
    
    /// <summary>
    /// SubcategoryType and SubCategory have the same type but stand for two different related rows,
    /// so they must be filled from different sources and not swapped.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public SportCommonShortDto Sport { get; set; }
    
    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent below share one type, so only the
    /// property name tells which consent each summary holds.
    /// </summary>
    public  PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    
     
    public  ConsentCommonShortDto ProposerConsent { get; set; }
    
    
    
    public  ConsentCommonShortDto TransactionConsent { get; set; }
    
    
    public  ConsentCommonShortDto ObjectConsent { get; set; }
    //StateFul
    public  ActionCommonShortDto Action { get; set; }
    public  EventCommonShortDto Event { get; set; }
    public  ActivityCommonShortDto Activity { get; set; }
       
    public  ContractCommonShortDto Contract { get; set; }
      
        
    public  StatusCommonShortDto CurrentStatus { get; set; }
    public  CommStatusCommonShortDto CurrentCommStatus { get; set; }
    
    /// <summary>
    /// Approval keeps an employee and an employer. Creation and modification each keep a user, an
    /// employee and an employer. Every one of these is an independent nullable reference.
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
