/*
 * Declares an airway contract that combines IMainSubCategoryBaseEntityBase, IBaseTracker, IKey,
 * ITime and IUserBase. It adds a 2D polygon, an administrative data string, and visual and privacy
 * policy references.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using System; using System.Collections; using Newtonsoft.Json; using System.Collections.Generic; using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IAirway: IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase
{ 
	public long? SubcategoryTypeId { get; set; }
	public string ImagePath { get; set; }
	public string Icon { get; set; }
	public InfographicType Infographic { get; set; }
	/// <summary>
	/// NpgsqlPolygon is a struct mapped to the PostgreSQL polygon type, so the ? marker is what
	/// lets this value be null.
	/// </summary>
	public NpgsqlPolygon? ArialPlan2D { get; set; }
	public string AdministrativeData { get; set; }
	public Guid? PrivacyPolicyId { get; set; }
}
