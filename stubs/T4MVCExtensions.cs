// Stand-in for the members of T4MVC's runtime package (T4MVCExtensions) that this site calls;
// NuGet does not serve that package.
using System.IO;
using System.Web.Hosting;
using System.Web.Mvc.Html;
using System.Web.Routing;

namespace System.Web.Mvc
{
    public interface IT4MVCActionResult
    {
        RouteValueDictionary RouteValueDictionary { get; }
    }

    public static class T4Extensions
    {
        public static bool FileExists(string virtualPath)
        {
            return File.Exists(HostingEnvironment.MapPath(virtualPath));
        }

        public static string TimestampString(string virtualPath)
        {
            return File.GetLastWriteTimeUtc(HostingEnvironment.MapPath(virtualPath)).Ticks.ToString();
        }

        public static RouteValueDictionary GetRouteValueDictionary(this ActionResult result)
        {
            // A result that is not a T4MVC one throws InvalidCastException from this cast. T4MVC's
            // own method throws InvalidOperationException instead.
            return ((IT4MVCActionResult)result).RouteValueDictionary;
        }

        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result)
        {
            return htmlHelper.RouteLink(linkText, result.GetRouteValueDictionary());
        }

        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, FormMethod formMethod, object htmlAttributes = null)
        {
            return htmlHelper.BeginRouteForm(null, result.GetRouteValueDictionary(), formMethod, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }
    }

    public static class ModelUnbinderHelpers
    {
        /// <summary>
        /// Adds a simple value under routeName, or each simple property of a model under its own name.
        /// </summary>
        public static void AddRouteValues(RouteValueDictionary routeValueDictionary, string routeName, object routeValue)
        {
            if (routeValue == null)
                return;
            if (Type.GetTypeCode(routeValue.GetType()) != TypeCode.Object)
            {
                routeValueDictionary[routeName] = routeValue;
                return;
            }
            foreach (var property in routeValue.GetType().GetProperties())
            {
                var value = property.GetValue(routeValue, null);
                if (value != null && Type.GetTypeCode(value.GetType()) != TypeCode.Object)
                    routeValueDictionary[property.Name] = value;
            }
        }
    }
}
