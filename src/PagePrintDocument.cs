using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Print_QR_Code_Normal
{
    // Mono's System.Drawing (libgdiplus) prints text wrongly on a printer page: DrawString places text by
    // points where shapes and images use hundredths of an inch (text lands 100/72 too far and is clipped away),
    // and MeasureString counts the characters fitted only up to the first Arabic letter.
    // PagePrintDocument lets the PrintPage handler draw on a bitmap of the page (where text and shapes agree,
    // in the same hundredths of an inch) and puts that bitmap on the printer page.
    internal class PagePrintDocument : PrintDocument
    {
        private const int Scale = 3; // 300 dots per inch

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            Rectangle page = e.PageBounds;
            using (Bitmap bitmap = new Bitmap(page.Width * Scale, page.Height * Scale))
            {
                bitmap.SetResolution(100f, 100f);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(Scale, Scale);
                    PrintPageEventArgs pageArgs = new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings);
                    base.OnPrintPage(pageArgs);
                    e.HasMorePages = pageArgs.HasMorePages;
                    e.Cancel = pageArgs.Cancel;
                }
                e.Graphics.DrawImage(bitmap, new RectangleF(0f, 0f, page.Width, page.Height));
            }
        }
    }

    internal static class PageText
    {
        // MeasureString with the characters fitted counted as GDI+ does: the characters on the lines that
        // begin inside the layout area (the program prints FldStr.Substring(0, numChars)).
        public static SizeF MeasureFitted(this Graphics g, string text, Font font, SizeF layoutArea, StringFormat format,
                                          out int charactersFitted, out int linesFilled)
        {
            SizeF size = g.MeasureString(text, font, layoutArea, format, out charactersFitted, out linesFilled);
            if (text == null || charactersFitted >= text.Length)
            {
                return size;
            }
            SizeF open = new SizeF(layoutArea.Width, 100000f);
            float lineHeight = font.GetHeight(g);
            int fits = 0;
            int tooLong = text.Length + 1;
            while (tooLong - fits > 1)
            {
                int n = (fits + tooLong) / 2;
                if (layoutArea.Height <= 0f || g.MeasureString(text.Substring(0, n), font, open, format).Height - lineHeight < layoutArea.Height)
                {
                    fits = n;
                }
                else
                {
                    tooLong = n;
                }
            }
            charactersFitted = Math.Max(charactersFitted, fits);
            return size;
        }
    }
}
