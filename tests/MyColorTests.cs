using System.Drawing;
using FF7;
using Xunit;

namespace FF7.Tests
{
    public class MyColorTests
    {
        [Theory]
        [InlineData(0, 240, 120, 255, 0, 0)]     // red on the middle branch, blue wrapped up from below 0
        [InlineData(10, 240, 120, 255, 64, 0)]   // green on the rising first branch
        [InlineData(150, 240, 120, 0, 64, 255)]  // green on the falling third branch
        [InlineData(220, 240, 120, 255, 0, 128)] // red wrapped down from above 1
        [InlineData(80, 240, 60, 0, 128, 0)]     // lightness below one half
        [InlineData(0, 0, 120, 128, 128, 128)]   // zero saturation is grey
        public void HSLtoRGB_GivesChannels(int h, int s, int l, int r, int g, int b)
        {
            MyColor.RGB rgb = MyColor.HSLtoRGB(new MyColor.HSL(h, s, l));
            Assert.Equal((r, g, b), (rgb.Red, rgb.Green, rgb.Blue));
        }

        [Theory]
        [InlineData(255, 0, 0, 0, 240, 120)]     // red maximum
        [InlineData(0, 255, 0, 80, 240, 120)]    // green maximum
        [InlineData(255, 0, 255, 200, 240, 120)] // negative hue wrapped
        [InlineData(0, 0, 128, 160, 240, 60)]    // blue maximum, dark branch of saturation
        [InlineData(128, 128, 128, 0, 0, 120)]   // grey
        public void RGBtoHSL_GivesValues(int r, int g, int b, int h, int s, int l)
        {
            MyColor.HSL hsl = MyColor.RGBtoHSL(new MyColor.RGB(r, g, b));
            Assert.Equal((h, s, l), (hsl.Hue, hsl.Sat, hsl.Lum));
        }

        [Fact]
        public void ToColor_GivesThoseChannels()
        {
            Assert.Equal(Color.FromArgb(0, 128, 0), MyColor.HSLtoColor(new MyColor.HSL(80, 240, 60)));
            Assert.Equal(Color.FromArgb(10, 20, 30), MyColor.RGBtoColor(new MyColor.RGB(10, 20, 30)));
        }
    }
}
