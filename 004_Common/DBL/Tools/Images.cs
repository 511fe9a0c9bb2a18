using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DBL.Tools
{
    public class Images
    {
        /// <summary>The image stored in the bytes, or null when there are none.</summary>
        public Image getImage(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream(data))
                return new Bitmap(Image.FromStream(ms));
        }

        public byte[] ImageToByteArray(Image img)
        {
            if (img == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
