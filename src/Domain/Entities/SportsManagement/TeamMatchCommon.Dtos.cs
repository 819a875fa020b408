/*
 * Defines the transfer shapes for a team match, all built on TeamMatchCommonBase.
 * TeamMatchCommonDto adds one short DTO per related record: sub-categories, commentary, link keys,
 * both teams, the privacy policy, consents, state records, approvers, and the users, employees and
 * employers who created or modified the match. A caller gets a compact view of each link next to
 * the base fields. TeamMatchCommonShortDto and TeamMatchCommonModel declare no members of their
 * own and carry only what the base provides.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// Nothing in this class fills these properties, so any of them stays null unless the code that
/// builds the DTO sets it.
/// </summary>
public class TeamMatchCommonDto: TeamMatchCommonBase
{
  public SubCategoryCoreShortDto SubcategoryType { get; set; }
  public SubCategoryCoreShortDto SubCategory { get; set; }

  public Entities.BucketManager.TextContentCommonShortDto Commentary { get; set; }
  public Entities.BucketManager.LinkingKeyCommonShortDto LinkIn { get; set; }
  public Entities.BucketManager.LinkingKeyCommonShortDto LinkOut { get; set; }

  /// <summary>
  /// Both sides use the same short team type. Which team counts as home or away is decided by
  /// whoever fills them, not by this class.
  /// </summary>
  public UserManagement.TeamCommonShortDto HomeTeam { get; set; }
  public UserManagement.TeamCommonShortDto AwayTeam { get; set; }

  public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

  public ConsentCommonShortDto ProposerConsent { get; set; }
  public ConsentCommonShortDto TransactionConsent { get; set; }
  public ConsentCommonShortDto ObjectConsent { get; set; }

  public StateManagement.ActionCommonShortDto Action { get; set; }
  public StateManagement.EventCommonShortDto Event { get; set; }
  public StateManagement.ActivityCommonShortDto Activity { get; set; }
  public StateManagement.ContractCommonShortDto Contract { get; set; }
  public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
  public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

  public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
  public EmployerCommonShortDto ApprovedByEmployer { get; set; }

  // Track
  public UserCommonShortDto CreatedByUser { get; set; }
  /// <summary>
  /// Creator and modifier are each recorded three ways, as user, employee and employer. Each of
  /// these six properties is set on its own, and any of them can be null.
  /// </summary>
  public UserCommonShortDto ModifiedByUser { get; set; }
  public EmployeeCommonShortDto CreatedByEmployee { get; set; }
  public EmployerCommonShortDto CreatedByEmployer { get; set; }
  public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
  public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

public class TeamMatchCommonShortDto: TeamMatchCommonBase
{
}

public class TeamMatchCommonModel: TeamMatchCommonBase
{
}
