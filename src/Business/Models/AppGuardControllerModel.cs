/*
 * Internal description of one controller or action: its key, names, attributes, return type name
 * and authorize attribute. IsController tells the two apart.
 */
using Microsoft.AspNetCore.Authorization;

namespace FenlaLin.Business.Models
{
    internal class AppGuardControllerModel
    {
        public string Key { get; set; }

        public string Controller { get; set; }

        public string? Action { get; set; }

        public IEnumerable<Attribute> Attributes { get; set; }

        public string ReturnType { get; set; }

        public AuthorizeAttribute AuthAttribute { get; set; }

        public bool IsController { get; set; }

    }
}
