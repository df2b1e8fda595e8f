// Stand-in for iTextSharp's Barcode128 (iTextSharp is not served here): the members the POS receipt calls.
// It draws a real Code 128 (with its check character) through ZXing.Net's encoder, one pixel a module.
using System.Drawing;
using ZXing.OneD;

namespace iTextSharp.text.pdf
{
    public class Barcode128
    {
        public bool ChecksumText { get; set; }
        public bool GenerateChecksum { get; set; }
        public string Code { get; set; }
        public int BarHeight { get; set; } = 30;

        public Image CreateDrawingImage(Color foreground, Color background)
        {
            bool[] modules = new Code128Writer().encode(Code ?? "");
            var bmp = new Bitmap(modules.Length, BarHeight);
            using (var g = Graphics.FromImage(bmp))
            using (var fore = new SolidBrush(foreground))
            {
                g.Clear(background);
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i]) g.FillRectangle(fore, i, 0, 1, BarHeight);
            }
            return bmp;
        }
    }
}
