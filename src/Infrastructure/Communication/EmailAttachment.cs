namespace FenlaLin.Infrastructure.Communication;

/// <summary>
/// Represents an email attachment
/// </summary>
public class EmailAttachment
{
    /// <summary>
    /// Gets or sets the file name
    /// </summary>
    public string FileName { get; set; } = string.Empty;
    
    /// <summary>
    /// Gets or sets the file content
    /// </summary>
    public byte[] Content { get; set; } = Array.Empty<byte>();
    
    /// <summary>
    /// Gets or sets the content type
    /// </summary>
    public string ContentType { get; set; } = "application/octet-stream";
    
    /// <summary>
    /// Gets or sets the attachment disposition
    /// </summary>
    public string Disposition { get; set; } = "attachment";
    
    /// <summary>
    /// Gets or sets the content ID for embedded images
    /// </summary>
    public string? ContentId { get; set; }
    
    /// <summary>
    /// Gets the file content as a Base64 string
    /// </summary>
    public string GetBase64Content()
    {
        // An empty Content array gives an empty string; a null assigned to Content makes this
        // throw.
        return Convert.ToBase64String(Content);
    }
}
