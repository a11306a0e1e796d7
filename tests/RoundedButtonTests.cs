/*
 * Checks RoundedButton's drawing and clipping by rendering it offscreen to a bitmap and inspecting
 * pixels and its Region. No form is shown for the button.
 */
namespace VeltaVex.Tests
{
    using System.Drawing;
    using Xunit;

    public class RoundedButtonTests
    {
        /// <summary>
        /// DrawToBitmap renders the control without putting it on screen. The caller must dispose
        /// the returned bitmap.
        /// </summary>
        private static Bitmap Paint(RoundedButton button)
        {
            Bitmap bitmap = new Bitmap(button.Width, button.Height);
            button.DrawToBitmap(bitmap, new Rectangle(0, 0, button.Width, button.Height));
            return bitmap;
        }

        [Fact]
        public void PaintsSilverBorderOverTheFace()
        {
            RoundedButton button = new RoundedButton { Width = 100, Height = 40 };
            using (Bitmap bitmap = Paint(button))
            {
                Assert.Equal(Color.Silver.ToArgb(), bitmap.GetPixel(50, 4).ToArgb());
                Assert.Equal(button.BackColor.ToArgb(), bitmap.GetPixel(50, 20).ToArgb());
                // These points lie in the corners, so they are expected to be outside the silver
                // border.
                Assert.NotEqual(Color.Silver.ToArgb(), bitmap.GetPixel(7, 37).ToArgb());
                Assert.NotEqual(Color.Silver.ToArgb(), bitmap.GetPixel(98, 10).ToArgb());
            }
        }

        [Fact]
        public void RegionIsTheRoundedPathForTheCurrentSize()
        {
            RoundedButton button = new RoundedButton { Width = 100, Height = 40 };
            // The button is painted before Region is read, so the assertions expect the region of
            // the last painted size.
            Paint(button).Dispose();
            Assert.False(button.Region.IsVisible(1, 1));
            Assert.False(button.Region.IsVisible(50, 2));
            Assert.True(button.Region.IsVisible(50, 20));
            Assert.False(button.Region.IsVisible(150, 20));

            button.Width = 200;
            // Repainting after the resize is expected to rebuild the region for width 200, so
            // x=150 now falls inside.
            Paint(button).Dispose();
            Assert.True(button.Region.IsVisible(150, 20));
            Assert.False(button.Region.IsVisible(198, 20));
        }
    }
}
