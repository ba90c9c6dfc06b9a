using System.CodeDom.Compiler;
using System;
using System.Web;
using System.Web.Mvc;

[GeneratedCodeAttribute("T4MVC", "2.0")]
[System.Diagnostics.DebuggerNonUserCode]
static class T4MVCHelpers
{
    // You can change the ProcessVirtualPath method to modify the path that gets returned to the client.
    private static string ProcessVirtualPathDefault(string virtualPath)
    {
        // The T4MVC path parameter is always a virtual path, as opposed to a relative path,
        // including those cases when a relative path is assigned in the view.
        return System.Web.VirtualPathUtility.ToAbsolute(virtualPath);
    }

    public static bool IsProduction()
    {
        return System.Web.HttpContext.Current != null && !System.Web.HttpContext.Current.IsDebuggingEnabled;
    }

    // Change these delegate implementations if you need to override the default T4MVC helpers
    public static Func<string, string> ProcessVirtualPath = ProcessVirtualPathDefault;
    public static Func<string, string> TimestampString = System.Web.Mvc.T4Extensions.TimestampString;

}
