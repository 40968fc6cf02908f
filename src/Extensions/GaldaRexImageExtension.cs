/*
 * Finds the MIME type of an image format among the installed GDI+ decoders; e.g. ImageFormat.Png
 * gives "image/png". First throws InvalidOperationException when no decoder has the format's Guid.
 */
using System;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.Linq;
using System.Drawing.Imaging;
using System.Web;
using GaldaRex.Model.Extensions;
using System.Security.Cryptography;
using System.Data.Entity;
using System.Data.Objects;
using System.Net.Mail;
using System.Net.Mime;


namespace GaldaRex.Model.Extensions
{
    public static class GaldaRexImageExtension
    {
        public static string GetImageMimeType(ImageFormat format)
        {
            return ImageCodecInfo.GetImageDecoders().First(c => c.FormatID == format.Guid).MimeType;
        }

    }
}
