/*
 * Builds colour lists for drawing graphs. GradientGray gives count grey shades running from light
 * to dark, and DefaultColors repeats a fixed palette of 26 colours. Both return an empty list when
 * count is zero or negative, because neither loop runs.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ZenbeRo
{
    public class WG_DefaultVisuals
    {
        public static List<Color> GradientGray(int count)
        {
            List<Color> list = new List<Color>();

            for (int i = count; i > 0; i--)
            {
                // Each shade is steps times its position, truncated to a byte. With count 5, steps
                // is 51 and the list holds 255, 204, 153, 102, 51, so the first entry is white and
                // none is black.
                float steps = 255 / (float)(count);
                int multi = (int)(steps * i);
                byte intensity = (byte)(multi);
                list.Add(Color.FromArgb(intensity, intensity, intensity));
            }
            return list;
        }

        public static List<Color> DefaultColors(int count)
        {
            List<Color> list = new List<Color>();
            // The palette is appended in whole 26-colour blocks, so the list can be longer than
            // count. For example, count 3 gives 26 colours and count 30 gives 52, so callers
            // needing exactly count colours must take the first count entries.
            while (list.Count < count)
            {
                list.Add(Color.FromArgb(0, 147, 221));
                list.Add(Color.FromArgb(255, 0, 0));
                list.Add(Color.FromArgb(0, 255, 0));
                list.Add(Color.FromArgb(0, 0, 255));
                list.Add(Color.FromArgb(255, 255, 0));
                list.Add(Color.FromArgb(0, 255, 255));
                list.Add(Color.FromArgb(255, 0, 255));
                list.Add(Color.FromArgb(255, 153, 0));
                list.Add(Color.FromArgb(255, 0, 153));
                list.Add(Color.FromArgb(153, 255, 0));
                list.Add(Color.FromArgb(0, 255, 153));
                list.Add(Color.FromArgb(153, 0, 255));
                list.Add(Color.FromArgb(0, 153, 255));
                list.Add(Color.FromArgb(255, 255, 153));
                list.Add(Color.FromArgb(255, 153, 255));
                list.Add(Color.FromArgb(153, 255, 255));
                list.Add(Color.FromArgb(255, 153, 102));
                list.Add(Color.FromArgb(255, 102, 153));
                list.Add(Color.FromArgb(153, 255, 102));
                list.Add(Color.FromArgb(153, 102, 255));
                list.Add(Color.FromArgb(102, 255, 153));
                list.Add(Color.FromArgb(102, 102, 255));
                list.Add(Color.FromArgb(255, 255, 102));
                list.Add(Color.FromArgb(255, 102, 255));
                list.Add(Color.FromArgb(102, 255, 255));
                list.Add(Color.FromArgb(255, 215, 0));
            }

            return list;
        }
    }
}
