/*
 * Carries search text and release view models, which are set by the MVC binder through the
 * parameterless constructor, taken from ready view models, or built by wrapping each
 * Model.Release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Obnodex.VSGallery.Web.Models
{
    public class ReleasesViewModel
    {
        public string SearchText { get; set; }
        public IEnumerable<ReleaseViewModel> Releases { get; set; }

        /// <summary>
        /// Used by MVC Model binders
        /// </summary>
        [Obsolete("Only used by MVC model binder. Don't use!!!!")]
        public ReleasesViewModel()
        {
        }

        public ReleasesViewModel(IEnumerable<ReleaseViewModel> releases)
        {
            Releases = releases;
        }

        public ReleasesViewModel(IEnumerable<Model.Release> releases)
        {
            // Select is lazy, so each enumeration of Releases wraps the source items again.
            Releases = releases.Select(e => new ReleaseViewModel(e));
        }
    }
}
