/*
 * Declares an empty model type with no members, state or behaviour.
 */
namespace FenlaLin.Domain.Services.Google.Models;
public class LingoTransferHistory
{

}
