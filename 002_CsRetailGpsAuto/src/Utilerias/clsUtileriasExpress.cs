using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LibExpress.Utilerias
{
    public static class clsUtileriasExpress
    {
        //imagen en base 64 (jpeg), como la guarda la respuesta del PAC
        public static string Image2String(Bitmap imagen)
        {
            if (imagen == null)
                return string.Empty;

            using (var mem = new MemoryStream())
            {
                imagen.Save(mem, ImageFormat.Jpeg);
                return Convert.ToBase64String(mem.ToArray());
            }
        }
    }
}
