/*
 * Names of the OData system query options, kept as constants so request checks and builders share
 * one spelling.
 */
namespace FenlaLin.Api.OData
{
    public class ODataConstant
    {
        public const string Select = "$select";
        public const string Expand = "$expand";
        public const string OrderBy = "$orderby";
        public const string Filter = "$filter";
        public const string Count = "$count";
        public const string Top = "$top";
        public const string Skip = "$skip";
        public const string Apply = "$apply";
    }
}
