namespace FenlaLin.Domain.Interfaces;

public class MelvolinSettings
{
    /// <summary>
    /// virtual directory of application e.g. /core/api
    /// </summary>
    public string VirtualDirectory { get; set; }

    /// <summary>
    /// Use NbLanguage class for Language code to assure standardization e.g. NbLanguage.English
    /// </summary>
    public string DefaultLanguageCode { get; set; }
    /// <summary>
    /// base url of SignalR hub, please be sure to follow the url convention <br></br>
    /// e.g. <br></br>
    /// "https://localhost:7036/notificationhub" <br></br>
    /// "https://localhost:7036/notificationhub/" <br></br>
    /// "/notificationhub" <br></br>
    /// "wss://localhost:7036/notificationhub/"
    /// </summary>
    public string SignalR_Hub_Url { get; set; }
    /// <summary>
    /// The three Lingo fields are bound by name, so renaming one breaks the matching settings key.
    /// </summary>
    public string LingoClientUrl { get; set; }
    public string LingoProjectName { get; set; }
    public string LingoBucketName { get; set; }
    /// <summary>
    /// be sure to correlate to one available languages
    /// </summary>
    public string ConversionLanguageCode { get; set; }
}
