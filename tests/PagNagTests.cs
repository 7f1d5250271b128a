using System.Drawing;
using ClickRuleCalculators;
using Xunit;

namespace Tests
{
    public class PagNagTests
    {
        static bool IsWhite(Color c)
        {
            return c.R == 255 && c.G == 255 && c.B == 255;
        }

        [Fact]
        public void DrawerDrawsBoundaryArrowsCaptionAndImageAtRoomPoints()
        {
            PagNagDrawer drawer = new PagNagDrawer(30, 20);
            // 2000 wide with 100 px margins: 60 px per foot, so 20 ft is 1200 px tall plus margins.
            Assert.Equal(new Rectangle(0, 0, 2000, 1400), drawer.ImageRect);

            using (Bitmap bitmap = new Bitmap(drawer.ImageRect.Width, drawer.ImageRect.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Bitmap talker = new Bitmap(20, 20))
            {
                using (Graphics tg = Graphics.FromImage(talker))
                    tg.Clear(Color.Red);
                g.Clear(Color.White);
                drawer.DrawRoomBoundary(g, "");
                drawer.DrawAxisArrows(g, "x", "y", FontFamily.GenericSansSerif);
                drawer.DrawArrowLineWithString(g, "30 ft", FontFamily.GenericSansSerif, new PointF(0, 5), new PointF(30, 5));
                drawer.DrawImage(g, talker, new PointF(15, 15));

                // The room's left wall, x = 0, runs at pixel 100; room y = 15 is pixel 1400 - 100 - 900.
                Assert.False(IsWhite(bitmap.GetPixel(100, 700)));
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(1000, 400).ToArgb());
                Assert.True(IsWhite(bitmap.GetPixel(1000, 700)));
                // The dashed arrow at room y = 5 runs along pixel row 1000, with its caption below.
                Assert.False(IsWhite(bitmap.GetPixel(101, 1000)));
                // The x axis arrow starts at the top-left margin.
                Assert.False(IsWhite(bitmap.GetPixel(150, 100)));
            }
        }

        [Fact]
        public void CursorInAZoomedPictureMapsToImagePixelsAndRoomUnits()
        {
            PagNagDrawer drawer = new PagNagDrawer(30, 20);
            Rectangle box = new Rectangle(0, 0, 400, 300);
            RectangleF room = new RectangleF(0, 0, 30, 20);

            // 2000x1400 zoomed into 400x300 is scaled by 0.2 and drawn 10 px down.
            PointF image = new Point(200, 150).GetImageLocationOfCursor(box, drawer.ImageRect);
            Assert.Equal(new PointF(1000, 700), image);
            PointF roomPt = image.DrawerLocationOfImage(drawer);
            Assert.Equal(15, roomPt.X, 3);
            Assert.Equal(10, roomPt.Y, 3);
            Assert.True(roomPt.IsInside(room));
            Assert.Equal(image, roomPt.ImageLocationOfDrawer(drawer));

            // A click in the top margin lands above the room.
            PointF margin = new Point(200, 12).GetImageLocationOfCursor(box, drawer.ImageRect).DrawerLocationOfImage(drawer);
            Assert.False(margin.IsInside(room));

            // A taller picture fills the height and is centred across.
            PointF tall = new Point(200, 150).GetImageLocationOfCursor(box, new Rectangle(0, 0, 300, 600));
            Assert.Equal(new PointF(150, 300), tall);
        }
    }
}
