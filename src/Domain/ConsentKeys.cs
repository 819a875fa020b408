/*
 * Defines fixed integer consent keys as compile-time constants, so each use gets the value inlined
 * at build time.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.BucketManager;

namespace FenlaLin.Domain;
public class ConsentKeys
{

    // 30
    public const int Job = 30200;

    // 90 
    public const int Communication = 90105;
    public const int CommunicationDetails = 90106;
}
