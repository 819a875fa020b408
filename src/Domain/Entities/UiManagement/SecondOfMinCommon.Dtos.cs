/*
 * Defines the outward shapes of the SecondOfMinCommon record, all built on SecondOfMinCommonBase.
 * SecondOfMinCommonDto adds nullable nested short DTOs for the related records: the subcategory
 * type and subcategory, action, event, activity and contract, current status and comm status, and
 * the employee and employer who approved, created or modified it. SecondOfMinCommonShortDto and
 * SecondOfMinCommonModel declare no members of their own, so they carry only what the base
 * declares.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement;
public class SecondOfMinCommonDto : SecondOfMinCommonBase
{
    //SubCategoryTypeId
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    //SubCategoryId 

    public SubCategoryCoreShortDto? SubCategory { get; set; }


    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Among the DTOs here, only this one carries user-level creator and modifier references. They
    /// sit beside the employee and employer pairs below rather than replacing them.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }


    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Declares no members, so serialising it yields only the base's properties. The same holds for
/// SecondOfMinCommonModel below.
/// </summary>
public class SecondOfMinCommonShortDto:SecondOfMinCommonBase;

public class SecondOfMinCommonModel:SecondOfMinCommonBase;
