/*
 * Lists every stored release. Search filters them by case-insensitive text in the name or
 * description, and both actions render the Index view.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Obnodex.VSGallery.Model;
using Obnodex.VSGallery.Web.Models;

namespace Obnodex.VSGallery.Web.Controllers
{
    public partial class HomeController : Controller
    {
        readonly Gallery gallery = new Gallery();

        public virtual ActionResult Index()
        {
            return View(new ReleasesViewModel(gallery.Releases()));
        }

        public virtual ActionResult Search(ReleasesViewModel model)
        {
            // An empty search matches at index 0 everywhere. It lists every release except those
            // whose Name and Description are both null.
            var text = model.SearchText ?? "";
            var releases = gallery.Releases().Where(r => Holds(r.Name, text) || Holds(r.Description, text));
            // SearchText keeps the posted value, null included, so the view shows what was typed.
            return View(ActionNames.Index, new ReleasesViewModel(releases) { SearchText = model.SearchText });
        }

        static bool Holds(string value, string text)
        {
            // For example, text "vsix" matches the name "My VSIX Tool".
            return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
