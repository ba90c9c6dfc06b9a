using System.CodeDom.Compiler;
using System.Diagnostics;

#pragma warning disable 1591

[GeneratedCodeAttribute("T4MVC", "2.0")]
[DebuggerNonUserCodeAttribute]
public static class MVC
{
    public static Obnodex.VSGallery.Web.Controllers.ExtensionController Extension = new Obnodex.VSGallery.Web.Controllers.T4MVC_ExtensionController();
    public static Obnodex.VSGallery.Web.Controllers.HomeController Home = new Obnodex.VSGallery.Web.Controllers.T4MVC_HomeController();
    public static Obnodex.VSGallery.Web.Controllers.UploadController Upload = new Obnodex.VSGallery.Web.Controllers.T4MVC_UploadController();
    public static T4MVC.SharedController Shared = new T4MVC.SharedController();
}

namespace T4MVC
{
    [GeneratedCodeAttribute("T4MVC", "2.0")]
    [DebuggerNonUserCodeAttribute]
    public class Dummy
    {
        private Dummy() { }
        public static Dummy Instance = new Dummy();
    }

    public class SharedController
    {
        static readonly ViewsClass s_views = new ViewsClass();
        [GeneratedCodeAttribute("T4MVC", "2.0")]
        [DebuggerNonUserCodeAttribute]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCodeAttribute("T4MVC", "2.0")]
        [DebuggerNonUserCodeAttribute]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string _Layout = "_Layout";
                public readonly string Error = "Error";
            }
            public readonly string _Layout = "~/Views/Shared/_Layout.cshtml";
            public readonly string Error = "~/Views/Shared/Error.cshtml";

            static readonly _DisplayTemplatesClass s_DisplayTemplates = new _DisplayTemplatesClass();
            public _DisplayTemplatesClass DisplayTemplates { get { return s_DisplayTemplates; } }
            [GeneratedCodeAttribute("T4MVC", "2.0")]
            [DebuggerNonUserCodeAttribute]
            public class _DisplayTemplatesClass
            {
                public readonly string StarRating = "StarRating";
            }

            static readonly _EditorTemplatesClass s_EditorTemplates = new _EditorTemplatesClass();
            public _EditorTemplatesClass EditorTemplates { get { return s_EditorTemplates; } }
            [GeneratedCodeAttribute("T4MVC", "2.0")]
            [DebuggerNonUserCodeAttribute]
            public class _EditorTemplatesClass
            {
                public readonly string StarRating = "StarRating";
            }
        }
    }
}

[GeneratedCodeAttribute("T4MVC", "2.0")]
[DebuggerNonUserCodeAttribute]
public class T4MVC_System_Web_Mvc_ActionResult : System.Web.Mvc.ActionResult, System.Web.Mvc.IT4MVCActionResult
{
    public T4MVC_System_Web_Mvc_ActionResult(string area, string controller, string action)
    {
        RouteValueDictionary = new System.Web.Routing.RouteValueDictionary { { "controller", controller }, { "action", action } };
        if (area.Length > 0)
            RouteValueDictionary["area"] = area;
    }

    public override void ExecuteResult(System.Web.Mvc.ControllerContext context) { }

    public System.Web.Routing.RouteValueDictionary RouteValueDictionary { get; set; }
}

#pragma warning restore 1591
