/*
 * Compares bitmaps by their size and by a hash built from all of their pixels, for use wherever an
 * IEqualityComparer<Bitmap> is accepted.
 */
using System.Collections.Generic;
using System.Drawing;

namespace BelteZa
{
    public class ImageComparer : IEqualityComparer<Bitmap>
    {
        public ImageComparer() { }

        public bool Equals(Bitmap x, Bitmap y)
        {
            // Bitmaps of different sizes are unequal at once, and bitmaps of the same size are
            // equal when their pixel hashes match.
            if (x.Size.Height == y.Size.Height && x.Size.Width == y.Size.Width)
                return GetHashCode(x) == GetHashCode(y);
            return false;
        }

        public int GetHashCode(Bitmap obj)
        {
            int result = 0;
            int WidthIndex;
            int HeightIndex;
            int number_of_pixels = obj.Width * obj.Height;

            for (int pixel_index = 0; pixel_index < number_of_pixels; pixel_index++)
            {
                // Walks the pixels row by row: with a width of 3, index 4 gives x 1 and y 1.
                WidthIndex = pixel_index % obj.Width;
                HeightIndex = pixel_index / obj.Width;
                // XOR of each pixel's ARGB value, so the order of the pixels does not change the
                // result.
                result = result ^ obj.GetPixel(WidthIndex, HeightIndex).ToArgb();
            }
            return result;
        }
    }
}
