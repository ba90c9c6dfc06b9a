/*
 * Selects an action method when the request holds a value keyed Name:Argument, whatever the
 * requested action name, and records Argument in route data under Name.
 */
using System;
using System.Reflection;
using System.Web.Mvc;

namespace Obnodex.VSGallery.Web
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class MultipleButtonAttribute : ActionNameSelectorAttribute
    {
        public string Name { get; set; }
        public string Argument { get; set; }

        public override bool IsValidName(ControllerContext controllerContext, string actionName, MethodInfo methodInfo)
        {
            var isValidName = false;

            // With Name "action" and Argument "Save", the key is "action:Save".
            var key = String.Format("{0}:{1}", Name, Argument);

            var value = controllerContext.Controller.ValueProvider.GetValue(key);
            // input parameter exists to match criteria
            if (value != null)
            {
                // add route-value
                controllerContext.Controller.ControllerContext.RouteData.Values[Name] = Argument;
                isValidName = true;
            }

            return isValidName;
        }

    }
}
