/*
 * Adds the T4MVC members to ExtensionController: a public constructor for MVC, a Dummy constructor
 * for T4MVC_ExtensionController, the controller and action names, and a RedirectToAction that
 * turns a T4MVC result into a route redirect.
 */
using System.Web.Mvc;

namespace Obnodex.VSGallery.Web.Controllers
{
    // T4MVC's generated members of ExtensionController.
    public partial class ExtensionController
    {
        public ExtensionController() { }

        protected ExtensionController(T4MVC.Dummy d) { }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            // The result must implement IT4MVCActionResult, or GetRouteValueDictionary's cast
            // throws.
            return RedirectToRoute(result.GetRouteValueDictionary());
        }

        public readonly string Area = "";
        public readonly string Name = "Extension";

        /// <summary>
        /// One static name set is shared by every controller instance.
        /// </summary>
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        public ActionNamesClass ActionNames { get { return s_actions; } }
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string Rate = "Rate";
        }
    }
}
