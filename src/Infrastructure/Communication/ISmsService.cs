using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Domain.Models;

namespace FenlaLin.Infrastructure.Communication;

/// <summary>
/// Interface for SMS services providing core SMS functionality.
/// </summary>
public interface ISmsService
{
    /// <summary>
    /// Sends an SMS message asynchronously.
    /// </summary>
    /// <param name="number">The recipient phone number in E.164 format (e.g., +1234567890)</param>
    /// <param name="message">The SMS message content</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with Twilio MessageSid in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var result = await _smsService.SendSmsAsync("+1234567890", "Hello World");
    /// if (result.IsSucceeded)
    /// {
    ///     var messageSid = result.AdditionalData;
    ///     _logger.LogInformation($"SMS sent successfully. MessageSid: {messageSid}");
    /// }
    /// </code>
    /// </example>
    Task<RequestResultModel> SendSmsAsync(string number, string message);

    /// <summary>
    /// Sends an SMS message to multiple recipients asynchronously.
    /// </summary>
    /// <param name="phoneNumbers">List of recipient phone numbers in E.164 format</param>
    /// <param name="message">The SMS message content</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with total count of MessageSids in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var recipients = new List&lt;string&gt;
    /// {
    ///     "+1234567890",
    ///     "+1987654321",
    ///     "+1555555555"
    /// };
    /// var result = await _smsService.SendBulkSmsAsync(recipients, "Bulk message to all");
    /// if (result.IsSucceeded)
    /// {
    ///     var sentCount = result.AdditionalData; // Number of successfully sent messages
    ///     _logger.LogInformation($"Bulk SMS sent. Total sent: {sentCount}/{recipients.Count}");
    /// }
    /// </code>
    /// </example>
    Task<RequestResultModel> SendBulkSmsAsync(List<string> phoneNumbers, string message);

    /// <summary>
    /// Sends an SMS message with media attachments asynchronously (MMS).
    /// </summary>
    /// <param name="number">The recipient phone number in E.164 format</param>
    /// <param name="message">The SMS message content</param>
    /// <param name="mediaUrls">List of URLs to media files to attach</param>
    /// <returns>
    /// A RequestResultModel containing the result of the send operation.
    /// Returns success result with Twilio MessageSid in AdditionalData on success.
    /// Returns failure result with error details on failure.
    /// </returns>
    /// <example>
    /// <code>
    /// var mediaUrls = new List&lt;Uri&gt;
    /// {
    ///     new Uri("https://example.com/image.jpg"),
    ///     new Uri("https://example.com/document.pdf")
    /// };
    /// var result = await _smsService.SendSmsWithMediaAsync("+1234567890", "Check this out!", mediaUrls);
    /// if (result.IsSucceeded)
    /// {
    ///     var messageSid = result.AdditionalData;
    /// }
    /// </code>
    /// </example>
    Task<RequestResultModel> SendSmsWithMediaAsync(string number, string message, List<Uri> mediaUrls);
}
