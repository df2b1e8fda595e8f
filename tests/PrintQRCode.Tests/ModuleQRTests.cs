using System;
using System.Drawing;
using System.Text;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    public class ModuleQRTests
    {
        [Fact]
        public void QrTlvOfAnInvoiceHasTagsOneToFiveAndLeavesOutEmptyOptionalTags()
        {
            string tlv = ModuleQR.SetTLVstr("صيدلية", "300000000000003", "2025-03-01T10:00:00Z", "115", "15", "", "", "", "");
            byte[] b = Convert.FromBase64String(tlv);
            var seller = Encoding.UTF8.GetBytes("صيدلية");
            Assert.Equal(1, b[0]);
            Assert.Equal(seller.Length, b[1]);
            Assert.Equal("صيدلية", Encoding.UTF8.GetString(b, 2, b[1]));
            int i = 0, tags = 0;
            while (i < b.Length) { tags++; Assert.Equal(tags, b[i]); i += 2 + b[i + 1]; }
            Assert.Equal(5, tags);
            Assert.Equal(i, b.Length);
        }

        [Fact]
        public void QrTlvKeepsFilledOptionalTag()
        {
            byte[] b = Convert.FromBase64String(ModuleQR.SetTLVstr("A", "3", "T", "1", "0", "", "", "عميل", ""));
            int i = 0; int last = 0;
            while (i < b.Length) { last = b[i]; i += 2 + b[i + 1]; }
            Assert.Equal(8, last);
        }

        [Theory]
        [InlineData("115.50", "مائة وخمسة عشر ريالاً وخمسون هللة")]
        [InlineData("2000", "ألفان ريال")]
        [InlineData("0.05", "خمس هللات")]
        public void AmountInArabicWords(string amount, string words)
        {
            Assert.Equal(words, ModuleQR.ReadNumber(amount, 0));
        }

        [Fact]
        public void FontRoundTrips()
        {
            var font = new Font("DejaVu Sans", 11.5f, FontStyle.Bold);
            Font back = ModuleQR.LoadFont(ModuleQR.SaveFont(font));
            Assert.Equal(font.Size, back.Size);
            Assert.Equal(font.Style, back.Style);
            Assert.Equal(font.Name, back.Name);
        }

        [Fact]
        public void HijriDateOfAKnownDay()
        {
            Assert.Equal("1446/09/01", ModuleQR.HijriDate(new DateTime(2025, 3, 1), "yyyy/MM/dd"));
        }
    }
}
