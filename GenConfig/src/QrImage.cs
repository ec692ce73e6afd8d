using System.IO;
using QRCoder;

namespace GenConfig
{
    /// <summary>Writes a QR code as a PNG file (no System.Drawing needed).</summary>
    internal static class QrImage
    {
        internal static void Write(string text, string fileName)
        {
            using (QRCodeGenerator gen = new QRCodeGenerator())
            using (QRCodeData data = gen.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q))
            {
                PngByteQRCode png = new PngByteQRCode(data);
                File.WriteAllBytes(fileName, png.GetGraphic(10));
            }
        }
    }
}
