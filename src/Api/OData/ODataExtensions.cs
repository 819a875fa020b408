/*
 * Tells whether the current request carries any of the OData system query options defined in
 * ODataConstant.
 */
using Microsoft.AspNetCore.Http;

namespace FenlaLin.Api.OData
{
    public static class ODataExtensions
    {
        public static bool HasOdataQuery(this HttpContext context)
        {
            // A key given with no value, such as "?$top=", reads as an empty string and counts as
            // absent. A repeated key joins its values into one non-empty string and counts as
            // present.
            return 
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Select]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Expand]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Filter]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Count]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.OrderBy]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Skip]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Top]) ||
                !string.IsNullOrEmpty(context.Request.Query[ODataConstant.Apply]);
        }
    }
}
