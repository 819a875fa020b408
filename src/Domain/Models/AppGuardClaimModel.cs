/*
 * Describes one claim that can be tied to a role and a guard by nullable Guid keys, with its type
 * and value and optional field and privacy permission strings.
 */
using System;
using FenlaLin.Domain.Models.Base;

namespace FenlaLin.Domain.Models
{
    public class AppGuardClaimModel : ModelBase
    {
        public Guid? RoleId { get; set; }
        public Guid? AppGuardId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
        public string? FieldPermissions { get; set; }      // white list
        public string? PrivacyPermissions { get; set; }    // black list        
    }
}
