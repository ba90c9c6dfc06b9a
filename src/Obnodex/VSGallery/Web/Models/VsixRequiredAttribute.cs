/*
 * Passes only a non-null value, and when that value is an uploaded file, only if its name ends in
 * .vsix, ignoring case.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Obnodex.VSGallery.Web.Models
{
    public class VsixRequiredAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            if(value != null)
            {
                var file = value as HttpPostedFileBase;
                // A non-null value that is not an HttpPostedFileBase passes.
                if(file != null && !file.FileName.ToLower().EndsWith(".vsix"))
                {
                    return false;
                }
                return true;
            }
            return false;

        }
    }
}
