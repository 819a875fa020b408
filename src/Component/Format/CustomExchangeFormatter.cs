/*
 * Names each message type's exchange using that type's GetDefaultExchangeFormat extension.
 */
using MassTransit;
using FenlaLin.Component.Extensions;

namespace FenlaLin.Component.Format
{

    public class CustomExchangeFormatter : IEntityNameFormatter
    {
        public string FormatEntityName<T>() => typeof(T).GetDefaultExchangeFormat();
    }
}
