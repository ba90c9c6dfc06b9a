using System.Collections.Generic;
using System.Linq;

namespace Obnodex.VSGallery.Model
{
    /// <summary>
    /// One extension of the gallery: what its extension.vsixmanifest says, and its ratings.
    /// </summary>
    public class Release
    {
        public string VsixId { get; set; }
        public string Name { get; set; }
        public string Author { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public IList<int> Ratings { get; set; }

        public double AverageRating
        {
            get { return Ratings.Count == 0 ? 0 : Ratings.Average(); }
        }
    }
}
