/*
 * Collects the fields of a token request: client id and secret, grant type, username and password,
 * refresh token and scope, plus the user and storage provider the request is for.
 */
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models
{
    public class TokenRequestModel
    {
        public Guid? UserId { get; set;}

        public StorageProvider TokenProvider { get; set; }
        public string TokenUser { get; set; }


        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string GrantType { get; set; }

        public string Username { get; set; }
        public string Password { get; set; }

        public string RefreshToken { get; set; }
        public string Scope { get; set; }

    }
}
