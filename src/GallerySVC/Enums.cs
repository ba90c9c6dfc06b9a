/*
 * Declares two enums: an ascending or descending direction and six ordering keys.
 */
using System.Web;

namespace GallerySVC
{
    public enum OrderByDirection
    {
        Asc, Desc
    }
    public enum OrderByEnum
    {
        Ranking, Rating, LastModified, DownloadCount, Name, Author
    }
}
