/*
 * Checks ImageComparer.Equals on solid bitmaps filled pixel by pixel. The images must be equal
 * when every pixel matches, and unequal after one pixel changes or when width and height are
 * swapped.
 */
using System.Drawing;
using Xunit;

namespace BelteZa.Tests
{
    public class ImageComparerTests
    {
        private static Bitmap Filled(int w, int h, Color c)
        {
            var b = new Bitmap(w, h);
            for (int x = 0; x < w; x++)
                for (int y = 0; y < h; y++)
                    b.SetPixel(x, y, c);
            return b;
        }

        [Fact]
        public void EqualPixelsAreEqual_OneChangedPixelOrAnotherSizeIsNot()
        {
            var cmp = new ImageComparer();
            Assert.True(cmp.Equals(Filled(3, 2, Color.Red), Filled(3, 2, Color.Red)));
            var changed = Filled(3, 2, Color.Red);
            changed.SetPixel(1, 1, Color.Blue);
            Assert.False(cmp.Equals(Filled(3, 2, Color.Red), changed));
            // Both images have 3 × 2 = 6 red pixels, so only the different width and height can
            // make this false.
            Assert.False(cmp.Equals(Filled(3, 2, Color.Red), Filled(2, 3, Color.Red)));
        }
    }
}
