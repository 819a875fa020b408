/*
 * Contract for sending one email and getting its result; the body is HTML by default.
 */
using FenlaLin.Domain.Models;

using System.Threading.Tasks;

namespace FenlaLin.Business.Services.Interfaces
{
    public interface IEmailService
    {
        Task<RequestResultModel> SendEmailAsync(string email, string subject, string message, bool isHtml = true);

    }
}
