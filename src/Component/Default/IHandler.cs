/*
 * Single-method handler whose contravariant T lets a base-type handler serve derived messages.
 */
namespace FenlaLin.Component.Default;

public interface IHandler<in T>
{
    void Handle(T message);
}
