using FenlaLin.Domain.Models;
using System.Threading.Tasks;

namespace FenlaLin.Business.Services.Interfaces
{
    /// <summary>
    /// Interface used when registering and resolving SMS services
    /// </summary>
    public interface ISmsService
    {

        /// <summary>
        /// Sends one text message to the given number and reports success with any error message.
        /// </summary>
        Task<RequestResultModel> SendSmsAsync(string number, string message);
    }
}
