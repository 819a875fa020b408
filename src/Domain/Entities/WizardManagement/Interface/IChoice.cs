/*
 * Declares a choice contract that merges IScaleProfile, IMainSubCategoryBaseEntityBase and
 * IPrimaryDecisionBox. It adds a consent id, a decimal Value, several nullable kind flags such as
 * ticket, offer, hire and skill, and visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using System; using System.Collections; using Newtonsoft.Json; using System.Collections.Generic; using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WizardManagement.Interface;

public interface IChoice: IScaleProfile, IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox
{ 
	public Guid? ChoiceConsentId { get; set; }
	public long? SubcategoryTypeId { get; set; }
	/// <summary>
	/// Value is a non-nullable decimal, so an implementing auto-property that is never assigned
	/// reads 0m.
	/// </summary>
	public decimal Value { get; set; }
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
