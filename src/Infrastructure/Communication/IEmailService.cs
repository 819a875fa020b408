using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Domain.Models;

namespace FenlaLin.Infrastructure.Communication;

/// <summary>
/// Interface for email services providing core email functionality.
/// </summary>
public interface IEmailService
{
    /// <summary>
    /// Sends an email asynchronously with support for HTML or plain text messages.
    /// </summary>
    /// <param name="email">The recipient email address(es). Multiple addresses should be semicolon-separated.</param>
    /// <param name="subject">The email subject line.</param>
    /// <param name="message">The email message content.</param>
    /// <param name="isHtml">Whether the message is HTML formatted or plain text.</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with SendGrid MessageId in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var result = await _emailService.SendEmailAsync(
    ///     "user@example.com",
    ///     "Welcome!",
    ///     "Welcome to our platform!",
    ///     isHtml: false);
    ///
    /// if (result.IsSucceeded)
    /// {
    ///     _logger.LogInformation("Email sent successfully.");
    /// }
    /// </code>
    /// </example>
    Task<RequestResultModel> SendEmailAsync(string email, string subject, string message, bool isHtml = true);

    /// <summary>
    /// Sends an email asynchronously with support for CC and BCC recipients.
    /// </summary>
    /// <param name="email">The recipient email address(es). Multiple addresses should be semicolon-separated.</param>
    /// <param name="subject">The email subject line.</param>
    /// <param name="message">The email message content.</param>
    /// <param name="isHtml">Whether the message is HTML formatted or plain text.</param>
    /// <param name="attachments">List of file attachments.</param>
    /// <param name="ccEmails">CC recipient email address(es). Multiple addresses should be semicolon-separated.</param>
    /// <param name="bccEmails">BCC recipient email address(es). Multiple addresses should be semicolon-separated.</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with SendGrid MessageId in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var result = await _emailService.SendEmailAsync(
    ///     email: "primary@example.com;secondary@example.com",
    ///     subject: "Team Update",
    ///     message: "Here's the latest update for our team.",
    ///     isHtml: true,
    ///     attachments: null,
    ///     ccEmails: "manager@example.com;hr@example.com",
    ///     bccEmails: "audit@example.com");
    /// </code>
    /// </example>
    Task<RequestResultModel> SendEmailAsync(
        string email,
        string subject,
        string message,
        bool isHtml = true,
        List<EmailAttachment> attachments = null,
        string ccEmails = null,
        string bccEmails = null);

    /// <summary>
    /// Sends a bulk email to multiple recipients asynchronously using BCC.
    /// </summary>
    /// <param name="recipients">List of recipient email addresses.</param>
    /// <param name="subject">The email subject line.</param>
    /// <param name="message">The email message content.</param>
    /// <param name="isHtml">Whether the message is HTML formatted or plain text.</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with total SendGrid MessageIds in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var recipients = new List&lt;string&gt;
    /// {
    ///     "user1@example.com",
    ///     "user2@example.com",
    ///     "user3@example.com"
    /// };
    ///
    /// var result = await _emailService.SendBulkEmailAsync(
    ///     recipients,
    ///     "Announcement",
    ///     "We have an important announcement for all users.",
    ///     isHtml: false);
    /// </code>
    /// </example>
    Task<RequestResultModel> SendBulkEmailAsync(List<string> recipients, string subject, string message, bool isHtml = true);

    /// <summary>
    /// Sends a templated email with placeholder replacement support.
    /// </summary>
    /// <param name="email">The recipient email address(es). Multiple addresses should be semicolon-separated.</param>
    /// <param name="subject">The email subject line.</param>
    /// <param name="templatePath">The file path to the email template (e.g., Razor view path).</param>
    /// <param name="templateData">Dictionary of key-value pairs for placeholder replacement in the template.</param>
    /// <param name="isHtml">Whether the message is HTML formatted or plain text.</param>
    /// <param name="attachments">List of file attachments.</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with SendGrid MessageId in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// // Template content (in Razor view):
    /// // Dear {UserName}, your order #{OrderNumber} has been confirmed.
    ///
    /// var templateData = new Dictionary&lt;string, string&gt;
    /// {
    ///     { "UserName", "Jane Sample" },
    ///     { "OrderNumber", "12345" }
    /// };
    ///
    /// var result = await _emailService.SendTemplateEmailAsync(
    ///     email: "user@example.com",
    ///     subject: "Order Confirmation",
    ///     templatePath: "Templates/OrderConfirmation",
    ///     templateData: templateData,
    ///     isHtml: true,
    ///     attachments: null);
    /// </code>
    /// </example>
    Task<RequestResultModel> SendTemplateEmailAsync(
        string email,
        string subject,
        string templatePath,
        Dictionary<string, string> templateData,
        bool isHtml = true,
        List<EmailAttachment> attachments = null);
}
