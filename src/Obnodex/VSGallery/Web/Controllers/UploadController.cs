/*
 * Shows the upload form and stores a posted package. The redirect that follows uses the Id read
 * from the package manifest.
 */
using System.Web.Mvc;
using Obnodex.VSGallery.Model;
using Obnodex.VSGallery.Web.Models;

namespace Obnodex.VSGallery.Web.Controllers
{
    public partial class UploadController : Controller
    {
        readonly Gallery gallery = new Gallery();

        public virtual ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public virtual ActionResult Post(UploadExtensionModel model)
        {
            if (!ModelState.IsValid)
            {
                // Invalid input redisplays the form with the model and stores nothing.
                return View(ActionNames.Index, model);
            }
            // An unreadable package throws from Add. Nothing catches it here, so the global
            // HandleErrorAttribute handles it.
            var release = gallery.Add(model.ReadFileContent());
            return RedirectToAction(MVC.Extension.Index(release.VsixId));
        }
    }
}
