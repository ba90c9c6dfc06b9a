/*
 * Shows one extension's page and handles its Rate and Delete buttons. MultipleButton picks the
 * action from the posted "action" value. Both posts redirect rather than render a view, so
 * reloading the page does not post again.
 */
using System.Web.Mvc;
using Obnodex.VSGallery.Model;
using Obnodex.VSGallery.Web.Models;

namespace Obnodex.VSGallery.Web.Controllers
{
    public partial class ExtensionController : Controller
    {
        readonly Gallery gallery = new Gallery();

        public virtual ActionResult Index(string vsixId)
        {
            var release = gallery.Find(vsixId);
            if (release == null)
            {
                // Unknown Ids, including ones deleted meanwhile, get a 404 here.
                return HttpNotFound();
            }
            return View(new ReleaseViewModel(release));
        }

        [HttpPost]
        [MultipleButton(Name = "action", Argument = "Rate")]
        public virtual ActionResult Rate(string vsixId, int? rating)
        {
            // A post without a rating records nothing but still redirects back to the page.
            if (rating.HasValue)
            {
                gallery.Rate(vsixId, rating.Value);
            }
            return RedirectToAction(MVC.Extension.Index(vsixId));
        }

        [HttpPost]
        [MultipleButton(Name = "action", Argument = "Delete")]
        public virtual ActionResult Delete(string vsixId)
        {
            gallery.Delete(vsixId);
            return RedirectToAction(MVC.Home.Index());
        }
    }
}
