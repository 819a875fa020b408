/*
 * Reports whether a request succeeded, together with a message.
 */
namespace FenlaLin.Domain.Models
{

    public class RequestResultModel
    {
        public string Messaage { get; set; }

        public bool Success { get; set; }
    }
}
