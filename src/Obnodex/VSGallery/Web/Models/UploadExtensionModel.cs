/*
 * Binds a required .vsix upload and reads its bytes into an array sized by ContentLength.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Obnodex.VSGallery.Web.Models
{
    public class UploadExtensionModel
    {
        [Required]
        [VsixRequired(ErrorMessage = "You must select a valid Vsix file")]
        public HttpPostedFileBase File { get; set; }

        public byte[] ReadFileContent()
        {
            var fileData = new byte[File.ContentLength];
            int read = 0, count;
            // Read may return fewer bytes than asked, so the loop runs until the buffer is full or
            // the stream ends; any unread tail bytes stay zero.
            while (read < fileData.Length && (count = File.InputStream.Read(fileData, read, fileData.Length - read)) > 0)
                read += count;
            return fileData;
        }
    }
}
