/*
 * Declares an address record extending the shared base and user interfaces. It carries an optional
 * property identifier, a country-style code pair and up to three address lines, each line with its
 * own nullable key. It also holds optional postcode and postcode consent references and the usual
 * display and privacy fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AddressManagement.Interface
{
    public interface IAddress : IMainSubCategoryBaseEntityBase<Guid>, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable, so an address without this identifier stores null rather than 0.
        /// </summary>
        long? UPRN { get; set; }
        string Alpha3Code { get; set; }
        /// <summary>
        /// Non-nullable int, so an address with no numeric code reads 0, unlike the nullable line
        /// keys below.
        /// </summary>
        int AlphaNumericCode { get; set; }
        string AddressLine1 { get; set; }
        /// <summary>
        /// Each address line string is paired with a nullable int key; null means the line has no
        /// key.
        /// </summary>
        int? AddressLine1LingoKey { get; set; }
        string AddressLine2 { get; set; }
        int? AddressLine2LingoKey { get; set; }
        string AddressLine3 { get; set; }
        int? AddressLine3LingoKey { get; set; }
        Guid? PostcodeConsentId { get; set; }
        Guid? PostcodeId { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
