/*
 * Groups accepted file extensions by format, as public static lists, and joins the image formats
 * into one list.
 */
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.Shared.Common
{
    /// <summary>
    /// Contem a lista de formatos de ficheiro aceites pelo sistema
    /// </summary>
    public static class FileFormatExtensions
    {
        public static List<string> JPEG = new()
        {
            ".jpg",
            ".jpeg",
            ".jpe",
            ".jif",
            ".jfif",
            ".jfi"
        };

        public static List<string> PNG = new()
        {
            ".png"
        };

        public static List<string> TIFF = new()
        {
            ".tiff",
            ".tif"
        };

        public static List<string> BMP = new()
        {
            ".bmp",
            ".dib"
        };

        public static List<string> PDF = new()
        {
            ".pdf"
        };

        /// <summary>
        /// Static fields initialize in textual order, so this must stay below the lists it reads.
        /// Union drops duplicates and keeps first-seen order: six JPEG entries, then png, tiff,
        /// tif, bmp and dib, twelve in all, without PDF. It is a copy taken once, so later edits to
        /// the other lists do not show here.
        /// </summary>
        public static List<string> ALL_IMAGES = FileFormatExtensions.JPEG.Union(FileFormatExtensions.PNG).Union(FileFormatExtensions.TIFF).Union(FileFormatExtensions.BMP).ToList();
    }
}
