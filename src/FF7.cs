/*
 * Converts colours between an HSL form with hue, saturation and lightness on a 0–240 scale and RGB
 * on 0–255, and loads a code-to-character table from an embedded resource. HSLtoRGB relies on
 * hue_to_rgb for each channel, and HSLtoColor chains HSLtoRGB into a System.Drawing Color.
 * CharTable fills its parallel CODE and CHAR arrays once in the constructor, and index then
 * searches them.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;

namespace FF7
{
    public class MyColor
    {
        public struct RGB
        {
            public int Red;
            public int Green;
            public int Blue;

            public RGB(int R, int G, int B)
            {
                Red = R;
                Green = G;
                Blue = B;
            }
        }

        public struct HSL
        {
            public int Hue;
            public int Sat;
            public int Lum;

            public HSL(int H, int S, int L)
            {
                Hue = H;
                Sat = S;
                Lum = L;
            }
        }

        /// <summary>
        /// Gives one channel's 0–1 value for a hue offset: the offset is wrapped once into 0–1,
        /// then the value ramps from v1 to v2 in the first sixth, holds v2 until one half, ramps
        /// back down until two thirds, and is v1 after that.
        /// </summary>
        public static double hue_to_rgb(double v1, double v2, double vH)
        {
            if (vH < 0) vH += 1;
            if (vH > 1) vH -= 1;
            if ((6 * vH) < 1) return (v1 + (v2 - v1) * 6 * vH);
            else if ((2 * vH) < 1) return (v2);
            else if ((3 * vH) < 2) return (v1 + (v2 - v1) * ((2.0d / 3.0d) - vH) * 6);
            else return v1;
        }
        public static RGB HSLtoRGB(HSL hsl)
        {
            int H, S, L;
            double R, G, B, v1, v2, h, s, l;

            H = hsl.Hue;
            S = hsl.Sat;
            L = hsl.Lum;
            R = 0;
            G = 0;
            B = 0;
            v1 = 0;
            v2 = 0;
            // Divides by 240 so that H, S and L become fractions. For example, HSL(0,240,120)
            // gives h=0, s=1, l=0.5, so v2=1 and v1=0, and the result is RGB(255,0,0).
            h = ((double)H / 240);
            s = ((double)S / 240);
            l = ((double)L / 240);
            // Zero saturation is grey, so all three channels take the lightness.
            if (S == 0)
            {
                
                R = l * 255;
                G = l * 255;
                B = l * 255;
            }
            else
            {
                if (l < 0.5) v2 = l * (1 + s); else v2 = l + s - (s * l);

                v1 = 2 * l - v2;
                
                R = 255 * hue_to_rgb(v1, v2, h + (1.0d / 3.0d));
                G = 255 * hue_to_rgb(v1, v2, h);
                B = 255 * hue_to_rgb(v1, v2, h - (1.0d / 3.0d));
            }
            // Inputs outside 0–240 can push channels past 0–255, so each channel is clamped before
            // rounding.
            if (R < 0) R = 0;
            if (G < 0) G = 0;
            if (B < 0) B = 0;
            if (R > 255) R = 255;
            if (G > 255) G = 255;
            if (B > 255) B = 255;

            return new RGB((int)System.Math.Round(R, 0), (int)System.Math.Round(G, 0), (int)System.Math.Round(B, 0)); 
        }
        public static HSL RGBtoHSL(RGB rgb)
        {
            double min, r, g, b, h, s, max;
            r = ((double)rgb.Red / 255);
            g = ((double)rgb.Green / 255);
            b = ((double)rgb.Blue / 255);
             h = 0;
            s=0;

            max = Math.Max(r, Math.Max(g, b));
            min = Math.Min(r, Math.Min(g, b));
            
            double l = (max + min) / 2;
            
            if (max == min) 
            {
                s = 0; h=0;
            }
            else
            {
                if (l < 0.5) s = ((max - min) / (max + min)); else s = (max - min) / (2 - max - min);

                double delta = max - min;
                // The hue sector depends on which channel is largest. The result is scaled to
                // sixths below and wrapped into 0–1 if it is negative.
                if (r == max) h = (g - b) / delta; else if (g == max) h = 2 + (b - r) / delta; else h = 4 + (r - g) / delta;
                
                h = h / 6;
                if (h < 0) h += 1;
            }
            double H = h * 240;
            double S = s * 240;
            double L = l * 240;

            // Casting truncates rather than rounds, so a round trip through HSLtoRGB can drift by
            // one unit. RGB(255,0,0) maps to HSL(0,240,120).
            return new HSL((int)H, (int)S, (int)L);
        }
        public static Color HSLtoColor(HSL hsl)
        {
            RGB rgb = HSLtoRGB(hsl);
            // The three-argument FromArgb gives a fully opaque colour.
            return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue);
        }
        public static Color RGBtoColor(RGB rgb)
        {
            return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue);
        }
    }


    public class CharTable
    {
        public CharTable()
        {
            Count = 0;
            using System.IO.Stream strm = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("FF7.ffff.tbl");
            // GB2312 is not available in .NET Core until the code-pages provider is registered, so
            // this has to run before GetEncoding.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            using System.IO.StreamReader sr = new System.IO.StreamReader(strm, System.Text.Encoding.GetEncoding("GB2312"));
            this.CODE = new string[2729];
            this.CHAR = new string[2729];
            String textline;
            textline = sr.ReadLine();
            while (textline != null)
            {
                this.Count = this.Count + 1;
                // Each line holds a four-character code at the start and one character at offset
                // 5. Offset 4 is skipped.
                CODE[Count - 1] = textline.Substring(0, 4);
                CHAR[Count - 1] = textline.Substring(5, 1);
                textline = sr.ReadLine();
            }
            // The last slot is kept empty, so CHAR[index(code)] yields "" for any code that is not
            // found.
            CHAR[2728] = "";
        }
        public string[] CODE;

        public string[] CHAR;

        public int Count;

        /// <summary>
        /// Does a linear search over the first 2728 codes. It returns 2728 for a miss, which points
        /// at the empty CHAR slot.
        /// </summary>
        public int index(string code)
        {
            for (int i = 0; i < 2728; i++)
            {
                if (code == CODE[i])
                {
                    return i;
                }
            }

            return 2728;
        }

       
    }
  
}
