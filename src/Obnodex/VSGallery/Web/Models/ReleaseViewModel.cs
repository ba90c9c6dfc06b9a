/*
 * Flattens a Release into a view model. The average and the count are copied once at construction,
 * so later changes to the Release's Ratings are not seen.
 */
namespace Obnodex.VSGallery.Web.Models
{
    public class ReleaseViewModel
    {
        public string VsixId { get; set; }
        public string Name { get; set; }
        public string Author { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public double AverageRating { get; set; }
        public int RatingCount { get; set; }

        public ReleaseViewModel(Model.Release release)
        {
            VsixId = release.VsixId;
            Name = release.Name;
            Author = release.Author;
            Version = release.Version;
            Description = release.Description;
            AverageRating = release.AverageRating;
            // Ratings must be non-null here, or this throws. Gallery.Read always sets it, to an
            // empty list when there are no ratings.
            RatingCount = release.Ratings.Count;
        }
    }
}
