/*
 * Short form holding only the base's scalar fields; the relationship DTO uses it for its nested
 * PrivacyPolicy value.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class PrivacyPolicyCommonShortDto : PrivacyPolicyCommonBase
    {
        #region[Navigation Propert(y|ies)]
        #endregion[Navigation Propert(y|ies)]
    }
}
