/*
 * Shrinks an image to a thumbnail that fits a box, 80 by 80 by default or of the caller's size,
 * keeping its aspect ratio with integer arithmetic. An image already inside the box keeps its
 * size, because the width is never raised.
 */
using System;
using System.Drawing;

namespace TorraZo
{
    public static class RidimensionaImmagine
    {
        public static Image ResizeImmagine(Image immagine)
        {
            int w = 80, h = 80;
            if (immagine.Width <= w)
                w = immagine.Width;
            // For example, 200×100 becomes 80×40. For 100×300 the height first comes to 240, which
            // is too tall, so the width becomes 100 * 80 / 300 = 26 and the result is 26×80. A
            // zero width divides by zero.
            int newH = immagine.Height * w / immagine.Width;
            if (newH > h)
            {
                // Resize with height instead 
                w = immagine.Width * h / immagine.Height;
                newH = h;
            }

            var imm = immagine.GetThumbnailImage(w, newH, null, IntPtr.Zero);
            return imm;
        }

        public static Image ResizeImmagine(Image immagine, int larghezza, int altezza)
        {
            if (immagine.Width <= larghezza)
                larghezza = immagine.Width;
            int newH = immagine.Height * larghezza / immagine.Width;
            if (newH > altezza)
            {
                // Resize with height instead 
                larghezza = immagine.Width * altezza / immagine.Height;
                newH = altezza;
            }

            var imm = immagine.GetThumbnailImage(larghezza, newH, null, IntPtr.Zero);
            return imm;
        }
    }
}
