/*
 * Holds a stored access token and refresh token for a client, with its expiry and a lookup key
 * built from the owner and the provider.
 */
using System;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models
{
    public class TokenHeaderModel
    {
        public string ClientId { get; set; }
        public string StorageOwner { get; set; }
        public StorageProvider Provider { get; set; }
        public string Token { get; set; }
        public string RefreshToken { get; set; }

        public DateTime ExpireIn { get; set; }

        /// <summary>
        /// Built on each read; interpolation writes the enum by its member name, giving the owner,
        /// an underscore, then the provider name.
        /// </summary>
        public string Key { get => $"{StorageOwner}_{Provider}"; }

    }
}
