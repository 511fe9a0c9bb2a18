using System.Drawing;
using System.IO;

namespace DBL
{
    public static class QRTool
    {
        /// <summary>The QR image of a link or text.</summary>
        public static Image CreateQRLink(string link)
        {
            byte[] png = new QRCoder.PngByteQRCode(new QRCoder.QRCodeGenerator().CreateQrCode(link, QRCoder.QRCodeGenerator.ECCLevel.M)).GetGraphic(4);
            return Image.FromStream(new MemoryStream(png));
        }
    }
}
