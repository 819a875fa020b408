/*
 * Sends email through SendGrid or SMTP and text or media messages through Twilio, and reports each
 * outcome as a RequestResultModel. Every send reads settings from the options monitors'
 * CurrentValue at call time, so changed configuration applies to the next send. The public email
 * overloads funnel into one SendEmailAsync, which picks the provider; the bulk and template
 * helpers reuse it. Each provider method catches its own exceptions, logs them and returns Success
 * false with the exception text. Bulk methods send one at a time with a fixed pause after each
 * send.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Options;
using SendGrid;
using SendGrid.Helpers.Mail;
using System.Net.Mail;

namespace FenlaLin.Infrastructure.Communication;

/// <summary>
/// Email and SMS service implementation supporting SendGrid, SMTP, and Twilio
/// </summary>
public class MessageService : IEmailService, ISmsService
{
    /// <summary>
    /// Monitors rather than captured values, so each send re-reads SMS and email settings.
    /// </summary>
    private readonly IOptionsMonitor<SmsOptions> _sms;
    private readonly IOptionsMonitor<EmailOptions> _email;
    private readonly ILogger<MessageService> _logger;

    public MessageService(
        IOptionsMonitor<SmsOptions> smsOptions,
        IOptionsMonitor<EmailOptions> emailOptions,
        ILogger<MessageService> logger,
        IConfiguration configuration)
    {
        _sms = smsOptions;
        _email = emailOptions;
        _logger = logger;
    }

    /// <summary>
    /// Builds a single-recipient SendGrid message; Success comes from the HTTP status, so a
    /// rejected request returns false without throwing.
    /// </summary>
    private async Task<RequestResultModel> ExecuteSendGrid(string to, string subject, string message, 
        bool html = true, List<EmailAttachment>? attachments = null, string? ccEmails = null, string? bccEmails = null)
    {
        try
        {
            var emailOptions = _email.CurrentValue;
            var client = new SendGridClient(emailOptions.ApiKey);
            var from = new EmailAddress(emailOptions.FromEmail, emailOptions.FromDisplayName);
            var toAddress = new EmailAddress(to);

            // Only one body slot gets the text: with html true the plain-text part is empty and
            // the HTML part holds the message, and the reverse when false.
            var msg = MailHelper.CreateSingleEmail(from, toAddress, subject,
                html ? string.Empty : message,
                html ? message : string.Empty);

            // Add CC
            if (!string.IsNullOrEmpty(ccEmails))
            {
                var ccList = ccEmails.Split(';', StringSplitOptions.RemoveEmptyEntries)
                    .Select(cc => new EmailAddress(cc.Trim()))
                    .ToList();
                msg.AddCcs(ccList);
            }

            // Add BCC
            if (!string.IsNullOrEmpty(bccEmails))
            {
                var bccList = bccEmails.Split(';', StringSplitOptions.RemoveEmptyEntries)
                    .Select(bcc => new EmailAddress(bcc.Trim()))
                    .ToList();
                msg.AddBccs(bccList);
            }

            // Add attachments
            if (attachments != null && attachments.Any())
            {
                foreach (var attachment in attachments)
                {
                    // SendGrid takes attachment bytes as Base64, so the content is converted here
                    // along with disposition and content id.
                    msg.AddAttachment(
                        attachment.FileName,
                        attachment.GetBase64Content(),
                        attachment.ContentType,
                        attachment.Disposition,
                        attachment.ContentId
                    );
                }
            }

            // A new SendGridClient is created per call from the current ApiKey.
            var response = await client.SendEmailAsync(msg);

            _logger.LogInformation("SendGrid email sent to {To}. Status: {StatusCode}",
                to, response.StatusCode);

            return new RequestResultModel
            {
                Success = response.IsSuccessStatusCode,
                Messaage = $"Success: {response.IsSuccessStatusCode}, Status Code: {response.StatusCode}"
            };
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error sending email via SendGrid to {To}", to);

            return new RequestResultModel
            {
                Success = false,
                Messaage = ex.Message
            };
        }
    }

    /// <summary>
    /// Sends through System.Net.Mail; unlike the SendGrid path, Success is true whenever
    /// SendMailAsync completes without an exception.
    /// </summary>
    private async Task<RequestResultModel> ExecuteSmtp(string to, string subject, string message, 
        bool html = true, List<EmailAttachment>? attachments = null, string? ccEmails = null, string? bccEmails = null)
    {
        try
        {
            var emailOptions = _email.CurrentValue;
            var m = new MailMessage();
            // A fresh SmtpClient per call; port, SSL and credentials are applied further down,
            // before sending.
            var smtpClient = new SmtpClient(emailOptions.Server);

            // The display name is optional; without it the sender is just FromEmail.
            m.From = !string.IsNullOrEmpty(emailOptions.FromDisplayName)
                     ? new MailAddress(emailOptions.FromEmail, emailOptions.FromDisplayName)
                     : new MailAddress(emailOptions.FromEmail);

            // The address string is parsed here; a malformed one throws and ends up in the catch
            // as a failed result.
            m.To.Add(to);
            m.Subject = subject;
            m.IsBodyHtml = html;
            m.Body = message;

            // Add CC
            if (!string.IsNullOrEmpty(ccEmails))
            {
                foreach (var cc in ccEmails.Split(';', StringSplitOptions.RemoveEmptyEntries))
                {
                    m.CC.Add(cc.Trim());
                }
            }

            // Add BCC
            if (!string.IsNullOrEmpty(bccEmails))
            {
                foreach (var bcc in bccEmails.Split(';', StringSplitOptions.RemoveEmptyEntries))
                {
                    m.Bcc.Add(bcc.Trim());
                }
            }

            // Add attachments
            if (attachments != null && attachments.Any())
            {
                foreach (var attachment in attachments)
                {
                    // Attachments are built from in-memory bytes with the given file name and
                    // content type.
                    var stream = new MemoryStream(attachment.Content);
                    var mailAttachment = new System.Net.Mail.Attachment(stream, attachment.FileName, attachment.ContentType);

                    // Content id and inline disposition are set only when a ContentId exists;
                    // otherwise Disposition is not used on this path.
                    if (!string.IsNullOrEmpty(attachment.ContentId))
                    {
                        mailAttachment.ContentId = attachment.ContentId;
                        mailAttachment.ContentDisposition.Inline = attachment.Disposition == "inline";
                    }

                    m.Attachments.Add(mailAttachment);
                }
            }

            smtpClient.EnableSsl = emailOptions.EnableSsl;
            smtpClient.Port = emailOptions.Port;
            // Credentials are always set from UserId and Password, even when they are empty.
            smtpClient.Credentials = new System.Net.NetworkCredential(emailOptions.UserId, emailOptions.Password);

            await smtpClient.SendMailAsync(m);

            _logger.LogInformation("SMTP email sent to {To}", to);

            return new RequestResultModel
            {
                Success = true,
                Messaage = "Email sent successfully"
            };
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error sending email via SMTP to {To}", to);

            return new RequestResultModel
            {
                Success = false,
                Messaage = ex.Message
            };
        }
    }

    /// <summary>
    /// Send email using configured provider (SendGrid or SMTP)
    /// </summary>
    public async Task<RequestResultModel> SendEmailAsync(string email, string subject, string message, bool isHtml = true)
    {
        // Plain overload: forwards with no attachments, CC or BCC.
        return await SendEmailAsync(email, subject, message, isHtml, null, null, null);
    }

    /// <summary>
    /// Send email with advanced features (attachments, CC, BCC) using configured provider
    /// </summary>
    public async Task<RequestResultModel> SendEmailAsync(string email, string subject, string message, bool isHtml = true, 
        List<EmailAttachment>? attachments = null, string? ccEmails = null, string? bccEmails = null)
    {
        // Settings are read once here and again inside the chosen provider method.
        var emailOptions = _email.CurrentValue;

        // Use SendGrid if configured, otherwise fallback to SMTP
        if (emailOptions.Provider == "sendgrid" && !string.IsNullOrEmpty(emailOptions.ApiKey))
        {
            // The provider match is exact and case-sensitive, and an ApiKey is also required;
            // "SendGrid", or "sendgrid" without a key, both fall through to SMTP.
            return await ExecuteSendGrid(email, subject, message, isHtml, attachments, ccEmails, bccEmails);
        }
        else
        {
            return await ExecuteSmtp(email, subject, message, isHtml, attachments, ccEmails, bccEmails);
        }
    }

    /// <summary>
    /// Send email to multiple recipients
    /// </summary>
    public async Task<RequestResultModel> SendBulkEmailAsync(List<string> recipients, string subject, string message, bool isHtml = true)
    {
        // Recipients are sent one after another, with a 100 ms pause after every send, including
        // the last.
        var results = new List<RequestResultModel>();

        foreach (var recipient in recipients)
        {
            var result = await SendEmailAsync(recipient, subject, message, isHtml);
            results.Add(result);

            // Small delay to avoid rate limiting
            await Task.Delay(100);
        }

        // Success only if every send succeeded; an empty list gives Success true and "Sent 0 out
        // of 0".
        var allSuccess = results.All(r => r.Success);
        var successCount = results.Count(r => r.Success);

        return new RequestResultModel
        {
            Success = allSuccess,
            Messaage = $"Sent {successCount} out of {recipients.Count} emails successfully"
        };
    }

    /// <summary>
    /// Send email using template with variable replacement
    /// </summary>
    public async Task<RequestResultModel> SendTemplateEmailAsync(string email, string subject, string templatePath,
        Dictionary<string, string> templateData, bool isHtml = true, List<EmailAttachment>? attachments = null)
    {
        // Reads the template file, fills placeholders, then sends through the general
        // SendEmailAsync; a read failure is returned as a "Template error" result.
        try
        {
            // Read template
            string template = await File.ReadAllTextAsync(templatePath);

            // Replace variables
            foreach (var data in templateData)
            {
                // Each key replaces every literal "{{Key}}", case-sensitively and in dictionary
                // order; for example {"Count": "42"} turns "{{Count}} items" into "42 items".
                // Placeholders with no entry stay as written, and a value that itself contains a
                // placeholder can be replaced by a later entry.
                template = template.Replace("{{" + data.Key + "}}", data.Value);
            }

            // Template emails carry no CC or BCC.
            return await SendEmailAsync(email, subject, template, isHtml, attachments);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error sending template email to {Email}", email);

            return new RequestResultModel
            {
                Success = false,
                Messaage = "Template error: " + ex.Message
            };
        }
    }

    /// <summary>
    /// Send SMS using Twilio
    /// </summary>
    public async Task<RequestResultModel> SendSmsAsync(string number, string message)
    {
        // Sends one SMS through Twilio; Success is true when the response has no ErrorCode, and
        // any exception becomes a failed result.
        try
        {
            var smsOptions = _sms.CurrentValue;

            //Aquí colocamos la cuenta de twilio
            var accountSid = smsOptions.ApiKey;
            //Aquí se debe colocar el token
            var authToken = smsOptions.ApiSecret;
            //Inicializa el cliente
            Twilio.TwilioClient.Init(accountSid, authToken);

            // TwilioClient.Init above sets Twilio's shared static client on every call, so the
            // current ApiKey and ApiSecret are used as account id and token.
            var SmsResponse = await Twilio.Rest.Api.V2010.Account.MessageResource.CreateAsync(
                to: new Twilio.Types.PhoneNumber(number),
                from: new Twilio.Types.PhoneNumber(smsOptions.FromPhoneNumber),
                body: message
            ).ConfigureAwait(false);

            _logger.LogInformation("SMS sent to {Number}. SID: {Sid}", number, SmsResponse.Sid);

            // Twilio's error message is reported when present, otherwise a fixed success text.
            return new RequestResultModel
            {
                Messaage = SmsResponse.ErrorMessage ?? "SMS sent successfully",
                Success = !SmsResponse.ErrorCode.HasValue
            };
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error sending SMS to {Number}", number);

            return new RequestResultModel
            {
                Success = false,
                Messaage = ex.Message
            };
        }
    }

    /// <summary>
    /// Send SMS to multiple numbers
    /// </summary>
    public async Task<RequestResultModel> SendBulkSmsAsync(List<string> phoneNumbers, string message)
    {
        // Numbers are sent one after another, with a one-second pause after each, so N numbers
        // take at least N seconds.
        var results = new List<RequestResultModel>();

        foreach (var phoneNumber in phoneNumbers)
        {
            var result = await SendSmsAsync(phoneNumber, message);
            results.Add(result);

            // Delay to avoid rate limiting (Twilio has limits)
            await Task.Delay(1000);
        }

        // As with bulk email, an empty list reports Success true with zero sent.
        var allSuccess = results.All(r => r.Success);
        var successCount = results.Count(r => r.Success);

        return new RequestResultModel
        {
            Success = allSuccess,
            Messaage = $"Sent {successCount} out of {phoneNumbers.Count} SMS successfully"
        };
    }

    /// <summary>
    /// Send SMS with media (MMS)
    /// </summary>
    public async Task<RequestResultModel> SendSmsWithMediaAsync(string number, string message, List<Uri> mediaUrls)
    {
        // Same flow as SendSmsAsync, adding the media URLs to the Twilio request.
        try
        {
            var smsOptions = _sms.CurrentValue;

            var accountSid = smsOptions.ApiKey;
            var authToken = smsOptions.ApiSecret;
            Twilio.TwilioClient.Init(accountSid, authToken);

            var SmsResponse = await Twilio.Rest.Api.V2010.Account.MessageResource.CreateAsync(
                to: new Twilio.Types.PhoneNumber(number),
                from: new Twilio.Types.PhoneNumber(smsOptions.FromPhoneNumber),
                body: message,
                mediaUrl: mediaUrls
            ).ConfigureAwait(false);

            // The message SID is logged so the delivery can be traced in Twilio.
            _logger.LogInformation("MMS sent to {Number}. SID: {Sid}", number, SmsResponse.Sid);

            return new RequestResultModel
            {
                Messaage = SmsResponse.ErrorMessage ?? "MMS sent successfully",
                Success = !SmsResponse.ErrorCode.HasValue
            };
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error sending MMS to {Number}", number);

            return new RequestResultModel
            {
                Success = false,
                Messaage = ex.Message
            };
        }
    }
}
