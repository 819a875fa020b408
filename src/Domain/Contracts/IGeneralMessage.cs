/*
 * A message that carries a GeneralContract value in its Contract property.
 */
namespace FenlaLin.Domain.Contracts;
public interface IGeneralMessage
{
    GeneralContract Contract { get; set; }
}
