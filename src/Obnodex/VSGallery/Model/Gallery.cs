/*
 * Keeps extension packages and their ratings as files in one data folder and reads them back as
 * Release records. The folder is fixed when a Gallery is constructed. Read unzips a package, takes
 * its fields from the manifest, and loads the ratings file named by the manifest's Id. Releases,
 * Find and Add all build their results this way, so nothing is cached and every call reads the
 * disk. Rate appends to the ratings file, and Delete removes that file along with the package.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;

namespace Obnodex.VSGallery.Model
{
    /// <summary>
    /// The gallery's store: each package is kept as "Id.vsix" in the web root's App_Data (or the folder
    /// that the GALLERY_DATA environment variable names), its ratings beside it in "Id.ratings", a line each.
    /// </summary>
    public class Gallery
    {
        /// <summary>
        /// Read looks up manifest elements only in this namespace. If a manifest uses another one,
        /// Metadata comes back null and the Identity lookup throws.
        /// </summary>
        static readonly XNamespace Vsx = "http://schemas.microsoft.com/developer/vsx-schema/2011";
        readonly string folder;

        public Gallery()
        {
            folder = Environment.GetEnvironmentVariable("GALLERY_DATA") ?? HostingEnvironment.MapPath("~/App_Data");
            // CreateDirectory leaves an existing folder as it is. That matters because every
            // controller instance constructs its own Gallery.
            Directory.CreateDirectory(folder);
        }

        public IList<Release> Releases()
        {
            // Only "*.vsix" files are listed, so ratings files are skipped. Each package is
            // unzipped on every call, and one unreadable package makes the whole call throw.
            return Directory.GetFiles(folder, "*.vsix").Select(path => Read(File.ReadAllBytes(path))).ToList();
        }

        public Release Find(string vsixId)
        {
            var path = PackagePath(vsixId);
            // Null for an unknown Id; ExtensionController turns that into a 404.
            return File.Exists(path) ? Read(File.ReadAllBytes(path)) : null;
        }

        /// <summary>
        /// Stores a package under the Id its manifest gives, in place of any older one with that Id.
        /// </summary>
        public Release Add(byte[] package)
        {
            // Read runs before the write, so a package without a readable manifest throws and
            // nothing is stored. A ratings file already kept under the same Id carries over to the
            // new package.
            var release = Read(package);
            File.WriteAllBytes(PackagePath(release.VsixId), package);
            return release;
        }

        public void Rate(string vsixId, int rating)
        {
            // Each rating takes one line and is not range-checked. For example, ratings 4 then 5
            // leave the lines "4" and "5".
            File.AppendAllText(RatingsPath(vsixId), rating + Environment.NewLine);
        }

        public void Delete(string vsixId)
        {
            // File.Delete does not throw when a file is missing, so a package that was never rated
            // deletes cleanly.
            File.Delete(PackagePath(vsixId));
            File.Delete(RatingsPath(vsixId));
        }

        Release Read(byte[] package)
        {
            using (var zip = new ZipArchive(new MemoryStream(package)))
            using (var manifest = zip.GetEntry("extension.vsixmanifest").Open())
            {
                var metadata = XDocument.Load(manifest).Root.Element(Vsx + "Metadata");
                var identity = metadata.Element(Vsx + "Identity");
                var id = (string)identity.Attribute("Id");
                // The manifest Id names both files. For example, Id "A.B" maps to "A.B.vsix" and
                // "A.B.ratings".
                var ratings = RatingsPath(id);
                // Each ratings line goes through int.Parse, so a non-numeric line throws. A
                // missing ratings file gives an empty list, and AverageRating then shows 0.
                return new Release
                {
                    VsixId = id,
                    Version = (string)identity.Attribute("Version"),
                    Author = (string)identity.Attribute("Publisher"),
                    Name = (string)metadata.Element(Vsx + "DisplayName"),
                    Description = (string)metadata.Element(Vsx + "Description"),
                    Ratings = File.Exists(ratings) ? File.ReadAllLines(ratings).Select(int.Parse).ToList() : new List<int>()
                };
            }
        }

        string PackagePath(string vsixId)
        {
            return Path.Combine(folder, vsixId + ".vsix");
        }

        string RatingsPath(string vsixId)
        {
            return Path.Combine(folder, vsixId + ".ratings");
        }
    }
}
