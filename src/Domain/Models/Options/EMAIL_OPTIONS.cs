/*
 * Holds email-sending settings: API key and secret, sender address and name, server, port, SSL
 * flag and login; sender and login fields stay null unless set, while port defaults to 465 with
 * SSL on.
 */
namespace FenlaLin.Domain.Models.Options;

public class EMAIL_OPTIONS
{
    public string API_KEY { get; set; } = string.Empty;
    public string API_SECRET { get; set; } = string.Empty;
    public string FROM_EMAIL { get; set; }
    public string FROM_DISPLAY_NAME { get; set; }
    public string SERVER { get; set; } = string.Empty;
    public int PORT { get; set; } = 465;
    public bool ENABLE_SSL { get; set; } = true;
    public string USER_ID { get; set; }
    public string PASSWORD { get; set; }
}
