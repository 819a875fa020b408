/*
 * Carries the IP address, URL and agent strings of one HTTP request.
 */
namespace FenlaLin.Common.Models
{
    public class HttpRequestInfo
    {
        public string IpAddress { get; set; }
        public string Url { get; set; }
        public string Agent { get; set; }
    }
}
