/*
 * Describes a guard with an entity consent key, an authentication type, optional permission
 * strings and the list of claims that belong to it.
 */
using System.Collections.Generic;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.Base;

namespace FenlaLin.Domain.Models
{
    public class AppGuardModel : ModelBase
    {
        public int EntityConsentKey { get; set; }
        public AuthenticationType AuthenticationType { get; set; }
        public string? FieldPermissions { get; set; }      // white list
        public string? PrivacyPermissions { get; set; }    // black list

        /// <summary>
        /// This list has no initializer, so it stays null until a caller or mapper assigns it.
        /// </summary>
        public IList<AppGuardClaimModel> AppGuardClaims { get; set; }
    }
}
