/*
 * Declares a wizard contract over IMainSubCategoryBaseEntityBase and IPrimaryDecisionBox. It adds
 * consent-and-id pairs for answer, combination and client, the same nullable kind flags as
 * IChoice, and visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using System; using System.Collections; using Newtonsoft.Json; using System.Collections.Generic; using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WizardManagement.Interface;

public interface IWizard: IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox
{ 
	public Guid? WizardConsentId { get; set; }
	public long? SubcategoryTypeId { get; set; }
	/// <summary>
	/// The answer, combination and client references each come as a pair of a consent id and an
	/// entity id. All six are nullable Guids, so either half of a pair can be set without the
	/// other.
	/// </summary>
	public Guid? AnswerConsentId { get; set; }
	public Guid? AnswerId { get; set; }
	public Guid? CombinationConsentId { get; set; }
	public Guid? CombinationId { get; set; }
	public Guid? ClientConsentId { get; set; }
	public Guid? ClientId { get; set; }
	public bool? IsTicket { get; set; }
	public bool? IsOffer { get; set; }
	public bool? IsHire { get; set; }
	public bool? IsWizard { get; set; }
	public string ImagePath { get; set; }
	public string Icon { get; set; }
	public InfographicType Infographic { get; set; }
	public bool? IsSkill { get; set; }
	public bool? IsTransportHire { get; set; }
	public bool? IsTravelService { get; set; }
	public bool? IsFreightService { get; set; }
	public Guid? PrivacyPolicyId { get; set; }
}
