/*
 * Command-line front end: with four arguments it converts an HSL triple to RGB, or an RGB triple
 * to HSL, and prints the result followed by the converted Color; with two arguments it prints the
 * table entry for a character code.
 */
using System;
using FF7;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 4 && args[0] == "hsl")
            {
                // int.Parse throws FormatException on a non-numeric argument, and the mode word is
                // matched case-sensitively, so "HSL" falls through to the usage line.
                MyColor.HSL hsl = new MyColor.HSL(int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
                MyColor.RGB rgb = MyColor.HSLtoRGB(hsl);
                Console.WriteLine(rgb.Red + " " + rgb.Green + " " + rgb.Blue + " " + MyColor.HSLtoColor(hsl));
            }
            else if (args.Length == 4 && args[0] == "rgb")
            {
                MyColor.RGB rgb = new MyColor.RGB(int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
                MyColor.HSL hsl = MyColor.RGBtoHSL(rgb);
                Console.WriteLine(hsl.Hue + " " + hsl.Sat + " " + hsl.Lum + " " + MyColor.RGBtoColor(rgb));
            }
            else if (args.Length == 2 && args[0] == "char")
            {
                CharTable table = new CharTable();
                Console.WriteLine(table.CHAR[table.index(args[1])]);
            }
            else
            {
                Console.WriteLine("usage: hsl H S L | rgb R G B | char CODE");
            }
        }
    }
}
