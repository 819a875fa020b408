/*
 * Option classes for SMS and email sending. The SMS values default to empty strings, and the email
 * options default to a fixed provider name, port 465 with SSL on, and no sender or login.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.Options;
using Microsoft.Extensions.Options;

namespace FenlaLin.Domain.Models.Options
{
    public class SmsOptions
    {
        public string ApiKey { get; set; } = string.Empty;

        public string ApiSecret { get; set; } = string.Empty;

        public string FromPhoneNumber { get; set; } = string.Empty;
    }

    public class EmailOptions
    {
        public string Provider { get; set; } = "zennovik";

        public string ApiKey { get; set; } = string.Empty;

        public string ApiSecret { get; set; } = string.Empty;

        public string Server { get; set; } = string.Empty;

        /// <summary>
        /// Port 465 is the usual port for SMTP over implicit TLS, which matches EnableSsl
        /// defaulting to true.
        /// </summary>
        public int Port { get; set; } = 465;

        /// <summary>
        /// Unlike the keys above, these four are nullable with no default, so an unset sender or
        /// login reads as null, not empty.
        /// </summary>
        public string? FromEmail { get; set; }
        public string? FromDisplayName { get; set; }
        public string? UserId { get; set; }
        public string? Password { get; set; }

        public bool EnableSsl { get; set; } = true;

    }
}
