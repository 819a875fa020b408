/*
 * Sends email and SMS messages and reports each outcome as a RequestResultModel with a success
 * flag and optional text. Email goes through SendGrid when an API key is configured, and otherwise
 * through SMTP using the server, port, SSL and credential settings from the email options. SMS
 * goes through Twilio, using the key and secret from the SMS options. The option values are read
 * once in the constructor and shared by every send.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SendGrid;
using SendGrid.Helpers.Mail;
using System;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Options;

using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;



namespace FenlaLin.Api.Services
{
    /// <summary>
    /// Implementing both interfaces lets one class serve email and SMS callers.
    /// </summary>
    public class MessageService : IEmailService, ISmsService
    {

        private readonly SMS_OPTIONS _smsOptions;

        private readonly EMAIL_OPTIONS _emailOptions;

        private readonly ILogger<SMS_OPTIONS> _logger;
        private readonly IConfiguration _configuration;

        public MessageService(IOptions<SMS_OPTIONS> smsOptions, IOptions<EMAIL_OPTIONS> emailOptions, ILogger<SMS_OPTIONS> logger, IConfiguration configuration)
        {
            _smsOptions = smsOptions.Value;
            _emailOptions = emailOptions.Value;
            _logger = logger;
            _configuration = configuration;
        }

        /// <summary>
        /// Sends through SendGrid. Exceptions are not caught here; they reach the catch block in
        /// SendEmailAsync.
        /// </summary>
        private async Task<RequestResultModel> Execute(string to, string subject, string message, bool html = true)
        {
            var apiKey = _emailOptions.API_KEY;
            var client = new SendGridClient(apiKey);
           

            var from = new EmailAddress(_emailOptions.FROM_EMAIL, _emailOptions.FROM_DISPLAY_NAME);
            var recipient = new EmailAddress(to);
            
          
                // The body goes into exactly one slot: with html false the message is the
                // plain-text content and the HTML content is empty, and with html true the
                // reverse.
                var msg = MailHelper.CreateSingleEmail(from, recipient, subject, !html ? message : string.Empty, html ? message : string.Empty);
                var response = await client.SendEmailAsync(msg);

            // The result text combines the success flag, the HTTP status code and the response
            // body, so a failure keeps SendGrid's reply.
            return new RequestResultModel
            {
                Success = response.IsSuccessStatusCode,
                Messaage = $"Success: {response.IsSuccessStatusCode}, Status Code: {response.StatusCode}, Message: {await response.Body.ReadAsStringAsync()}"
            };
        }

        public async Task<RequestResultModel> SendEmailAsync(string email, string subject, string message, bool isHtml = true)
        {


            try
            {
                // Any non-empty API key selects SendGrid; a null or empty key falls back to SMTP.
                bool useSendGrid = string.IsNullOrEmpty(_emailOptions.API_KEY) ? false : true;

                if (useSendGrid == true)
                {
                    return await Execute(email, subject, message, isHtml);
                }

                else
                {

                    var mail = new MailMessage();
                    var smtpClient = new SmtpClient(_emailOptions.SERVER);
                    // The display name is attached only when it is non-empty.
                    mail.From = !string.IsNullOrEmpty(_emailOptions.FROM_DISPLAY_NAME) ? new MailAddress(_emailOptions.FROM_EMAIL, _emailOptions.FROM_DISPLAY_NAME) : new MailAddress(_emailOptions.FROM_EMAIL);
                    mail.To.Add(email);
                    mail.Subject = subject;
                    mail.IsBodyHtml = isHtml;
                    mail.Body = message;


                    smtpClient.EnableSsl = _emailOptions.ENABLE_SSL;
                    smtpClient.Port = _emailOptions.PORT;
                    smtpClient.Credentials = new NetworkCredential(_emailOptions.USER_ID, _emailOptions.PASSWORD);


                    await smtpClient.SendMailAsync(mail);

                    Console.WriteLine("Email Sent");


                    // On SMTP success the message text is left unset.
                    return new RequestResultModel
                    {
                        Success = true,
                    };
                }

             
                
            }
            catch (Exception ex)
            {
                // Any exception from either path, SendGrid included, becomes Success false with
                // the exception's message.
                Console.WriteLine("Error -" + ex?.ToString());

                return new RequestResultModel
                {
                    Success = false,
                    Messaage = ex.Message
                };
            }



           
        }

        public async Task<RequestResultModel> SendSmsAsync(string number, string message)
        {
            var id = _smsOptions.API_KEY;
            var secret = _smsOptions.API_SECRET;
            // Twilio's client is initialised on every call with the configured key and secret.
            Twilio.TwilioClient.Init(id, secret);
            var result = await MessageResource.CreateAsync(new PhoneNumber(number), from: new PhoneNumber(_smsOptions.FROM_PHONE_NUMBER), body: message).ConfigureAwait(false);


            // Success means Twilio returned no error code, and its error message, if any, is
            // passed through. Exceptions thrown by the call are not caught here.
            return new RequestResultModel
            {
                Messaage = result.ErrorMessage,
                Success = result.ErrorCode.HasValue == false
            };
        }


    }
}
