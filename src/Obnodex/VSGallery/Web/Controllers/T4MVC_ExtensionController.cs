using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;

#pragma warning disable 1591

namespace Obnodex.VSGallery.Web.Controllers
{
    [GeneratedCodeAttribute("T4MVC", "2.0")]
    [DebuggerNonUserCodeAttribute]
    public class T4MVC_ExtensionController : Obnodex.VSGallery.Web.Controllers.ExtensionController
    {
        public T4MVC_ExtensionController() : base(T4MVC.Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index(string vsixId)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "vsixId", vsixId);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Rate(string vsixId, int? rating)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Rate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "vsixId", vsixId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "rating", rating);
            return callInfo;
        }
    }

}

#pragma warning restore 1591
