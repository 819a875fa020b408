// Stand-in for the UAParser.FormFactor package (not served): only the members BaseController calls
// (Parser.GetDefault().Parse(ua).Device.FormFactor, DeviceFormFactor). Parsing is handed on to UAParser 3.1.47;
// the form factor is taken from the user-agent tokens browsers use for tablets and phones.
namespace UAParser.FormFactor.Models
{
    public enum DeviceFormFactor
    {
        Desktop,
        Mobile,
        Tablet
    }
}

namespace UAParser.FormFactor
{
    using UAParser.FormFactor.Models;

    public sealed class Parser
    {
        private readonly global::UAParser.Parser _parser;

        private Parser(global::UAParser.Parser parser) => _parser = parser;

        public static Parser GetDefault() => new(global::UAParser.Parser.GetDefault());

        public ClientInfo Parse(string uaString)
        {
            uaString ??= string.Empty;
            var info = _parser.Parse(uaString);
            return new ClientInfo(new Device(info.Device.IsSpider ? DeviceFormFactor.Desktop : FormFactorOf(uaString)));
        }

        private static DeviceFormFactor FormFactorOf(string ua)
        {
            if (ua.Contains("iPad") || ua.Contains("Tablet") || (ua.Contains("Android") && !ua.Contains("Mobile")))
                return DeviceFormFactor.Tablet;
            return ua.Contains("Mobi") ? DeviceFormFactor.Mobile : DeviceFormFactor.Desktop;
        }
    }

    public sealed class ClientInfo(Device device)
    {
        public Device Device { get; } = device;
    }

    public sealed class Device(DeviceFormFactor formFactor)
    {
        public DeviceFormFactor FormFactor { get; } = formFactor;
    }
}
