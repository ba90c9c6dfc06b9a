/*
 * Adds the T4MVC members to HomeController: its constructors and the controller and action names.
 * Search uses ActionNames.Index to render the Index view.
 */
namespace Obnodex.VSGallery.Web.Controllers
{
    // T4MVC's generated members of HomeController.
    public partial class HomeController
    {
        public HomeController() { }

        protected HomeController(T4MVC.Dummy d) { }

        public readonly string Area = "";
        public readonly string Name = "Home";

        /// <summary>
        /// Shared static instance; its fields are readonly.
        /// </summary>
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        public ActionNamesClass ActionNames { get { return s_actions; } }
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string Search = "Search";
        }
    }
}
