using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;

#pragma warning disable 1591

namespace Obnodex.VSGallery.Web.Controllers
{
    [GeneratedCodeAttribute("T4MVC", "2.0")]
    [DebuggerNonUserCodeAttribute]
    public class T4MVC_UploadController : Obnodex.VSGallery.Web.Controllers.UploadController
    {
        public T4MVC_UploadController() : base(T4MVC.Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Post(Obnodex.VSGallery.Web.Models.UploadExtensionModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Post);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
    }

}

#pragma warning restore 1591
