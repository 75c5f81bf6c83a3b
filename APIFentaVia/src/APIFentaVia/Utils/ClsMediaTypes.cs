using System.Web;

namespace APIFentaVia.Utils
{
    public static class ClsMediaTypes
    {
        /// <summary>
        /// MIME type of a file extension given with its dot, e.g. ".ogg" gives "audio/ogg".
        /// </summary>
        public static string GetMimeType(string extension)
        {
            return MimeMapping.GetMimeMapping("file" + extension);
        }
    }
}
