/*
 * Holds three independent privacy flags: public, private and confidential.
 */
namespace FenlaLin.Domain.Entities.Common;
public class PrivacyPermission
{
    public bool Public { get; set; }
    public bool Private { get; set; }
    public bool Confidential { get; set; }
}
