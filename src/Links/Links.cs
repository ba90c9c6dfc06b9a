namespace Links
{
    using System.CodeDom.Compiler;
    using System.Web;
    using System.Web.Mvc;

    [GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public static class Scripts
    {
        const string URLPATH = "~/Scripts";
        public static string Url() { return T4MVCHelpers.ProcessVirtualPath.Invoke(URLPATH); }
        public static string Url(string fileName) { return T4MVCHelpers.ProcessVirtualPath.Invoke(URLPATH + "/" + fileName); }

        /// <summary>Url/path to the file Scripts/_references.js, or its minified version in production, as applicable.</summary>
        public static readonly string _references_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Scripts/_references.min.js") ? Url("_references.min.js") : Url("_references.js");
    }
    [GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public static class Content
    {
        const string URLPATH = "~/Content";
        public static string Url() { return T4MVCHelpers.ProcessVirtualPath.Invoke(URLPATH); }
        public static string Url(string fileName) { return T4MVCHelpers.ProcessVirtualPath.Invoke(URLPATH + "/" + fileName); }

        /// <summary>Url/path to the file Content/bootstrap.css, or its minified version in production, as applicable.</summary>
        public static readonly string bootstrap_css = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/bootstrap.min.css") ? Url("bootstrap.min.css") : Url("bootstrap.css");

        /// <summary>Url/path to the file Content/bootstrap.min.css.</summary>
        public static readonly string bootstrap_min_css = Url("bootstrap.min.css");

        /// <summary>Url/path to the file Content/delete.gif.</summary>
        public static readonly string delete_gif = Url("delete.gif");

        /// <summary>Url/path to the file Content/documentation.html.</summary>
        public static readonly string documentation_html = Url("documentation.html");

        /// <summary>Url/path to the file Content/jquery.form.js, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_form_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.form.min.js") ? Url("jquery.form.min.js") : Url("jquery.form.js");

        /// <summary>Url/path to the file Content/jquery.js, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.min.js") ? Url("jquery.min.js") : Url("jquery.js");

        /// <summary>Url/path to the file Content/jquery.MetaData.js, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_MetaData_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.MetaData.min.js") ? Url("jquery.MetaData.min.js") : Url("jquery.MetaData.js");


        /// <summary>Url/path to the file Content/jquery.rating.css, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_rating_css = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.rating.min.css") ? Url("jquery.rating.min.css") : Url("jquery.rating.css");

        /// <summary>Url/path to the file Content/jquery.rating.js, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_rating_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.rating.min.js") ? Url("jquery.rating.min.js") : Url("jquery.rating.js");

        /// <summary>Url/path to the file Content/jquery.rating.pack.js, or its minified version in production, as applicable.</summary>
        public static readonly string jquery_rating_pack_js = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/jquery.rating.pack.min.js") ? Url("jquery.rating.pack.min.js") : Url("jquery.rating.pack.js");

        /// <summary>Url/path to the file Content/search-icon.png.</summary>
        public static readonly string search_icon_png = Url("search-icon.png");

        /// <summary>Url/path to the file Content/Site.css, or its minified version in production, as applicable.</summary>
        public static readonly string Site_css = T4MVCHelpers.IsProduction() && System.Web.Mvc.T4Extensions.FileExists("~/Content/Site.min.css") ? Url("Site.min.css") : Url("Site.css");

        /// <summary>Url/path to the file Content/star.gif.</summary>
        public static readonly string star_gif = Url("star.gif");

        /// <summary>Url/path to the file Content/upload.jpg.</summary>
        public static readonly string upload_jpg = Url("upload.jpg");
        public static readonly string upload_png = Url("upload.png");
    }
}
