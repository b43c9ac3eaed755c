/*
 * Extension helpers: one hashes a string to lowercase SHA-1 hexadecimal text, and the other
 * encodes an image as base64 JPEG text.
 */
namespace Common
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    internal static class HashImageExtensions
    {
        public static string ToSha1Hex(this string value)
        {
            byte[] numArray = Encoding.UTF8.GetBytes(value);
            SHA1 sha = new SHA1CryptoServiceProvider();
            try
            {
                // BitConverter writes the 20-byte digest as uppercase hex pairs with separators.
                // Each occurrence of the EncodedStrings.Get(1694) text is then removed, and the
                // rest is lowercased.
                return BitConverter.ToString(sha.ComputeHash(numArray)).Replace(EncodedStrings.Get(1694), string.Empty).ToLower();
            }
            finally
            {
                if (sha != null)
                {
                    sha.Dispose();
                }
            }
        }

        public static string ToBase64Jpeg(this Image image)
        {
            if (image != null)
            {
                // Copying into a new Bitmap lets any Image be saved as JPEG; a null image returns
                // an empty string instead of throwing.
                using (Bitmap bitmap = new Bitmap(image))
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        bitmap.Save(stream, ImageFormat.Jpeg);
                        return Convert.ToBase64String(stream.ToArray());
                    }
                }
            }
            return "";
        }
    }
}
