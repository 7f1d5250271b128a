/*
 * Draws a scaled plan of a rectangular area on an image 2000 pixels wide. The constructor fixes
 * the image size and builds scale and translation matrices from the area extents. The drawing
 * methods pass each area-space point through PagNagCursorLocation.ImageLocationOfDrawer before
 * drawing. Callers size their bitmap from ImageRect and then call the draw methods on one
 * Graphics, where later calls paint over earlier ones.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ClickRuleCalculators
{
    public class PagNagDrawer
    {
        private const int ImageWidth = 2000;

        public Rectangle ImageRect { get; set; }
        /// <summary>
        /// Margin in pixels around the plotted area, on each side; the axis arrows also start at
        /// this corner.
        /// </summary>
        public int XOffset { get => 100; }
        public int YOffset { get => 100; }
        public Matrix3 MScale { get; }
        public Matrix3 MTrans { get; }

        private readonly float _xMax;
        private readonly float _yMax;

        public PagNagDrawer(float xMax, float yMax)
        {
            _xMax = xMax;
            _yMax = yMax;

            // 幅を 2000 とし、横縦比を保つように高さを決める
            var height = (int)(1.0 * (ImageWidth - XOffset * 2) * yMax / xMax);
            // Height keeps the aspect ratio of the drawable part: for xMax 10 and yMax 5, height
            // is 1800 * 5 / 10 = 900, giving a 2000 x 1100 image.
            ImageRect = new Rectangle(0, 0, ImageWidth, height + 2 * YOffset);

            // Both axes then scale by the same factor, 1800 / 10 = 180 and 900 / 5 = 180 in that
            // example, apart from integer truncation of the height.
            MScale = Matrix3.Scale3((ImageRect.Width - XOffset * 2) / _xMax, (ImageRect.Height - YOffset * 2) / _yMax, 1);
            MTrans = Matrix3.Translate3(XOffset, YOffset, 0);
        }
        public void DrawArrowLineWithString(Graphics graphics, string str, FontFamily fontFamily, PointF pt1, PointF pt2)
        {
            using (var pen = new Pen(Color.Gray, 8))
            {
                using (var acap = new AdjustableArrowCap(3, 3))
                {
                    // One cap object serves as both start and end cap, so the line has an
                    // arrowhead at each end.
                    pen.CustomStartCap = pen.CustomEndCap = acap;

                    pen.DashStyle = DashStyle.Custom;
                    pen.DashPattern = new float[] { 1, 2 };
                    graphics.DrawLine(pen, PagNagCursorLocation.ImageLocationOfDrawer(pt1, this), PagNagCursorLocation.ImageLocationOfDrawer(pt2, this));
                }
            }

            // The label is anchored at the midpoint of the two input points, computed before
            // mapping to image space.
            var rectCenter = new PointF((pt1.X + pt2.X) / 2, (pt1.Y + pt2.Y) / 2);
            rectCenter = PagNagCursorLocation.ImageLocationOfDrawer(rectCenter, this);
            using (var font = new Font(fontFamily, 26))
            {
                var size = graphics.MeasureString(str, font);
                // Centers the text horizontally and puts its top 10 pixels below the mapped
                // midpoint; the white box behind it hides the dashed line.
                rectCenter = new PointF(rectCenter.X - size.Width / 2, rectCenter.Y + 10);
                graphics.FillRectangle(Brushes.White, rectCenter.X, rectCenter.Y, size.Width, size.Height);
                graphics.DrawString(str, font, Brushes.Gray, rectCenter);
            }
        }
        public void DrawImage(Graphics graphics, Image image, PointF pt)
        {
            var center = PagNagCursorLocation.ImageLocationOfDrawer(pt, this);
            // Shifts by half the image size so the image is centered on the point.
            center.X -= image.Width / 2f;
            center.Y -= image.Height / 2f;
            graphics.DrawImage(image, center.X, center.Y, image.Width, image.Height);
        }
        public void DrawRoomBoundary(Graphics graphics, string v)
        {
            // 座標
            var ptN00 = new PointF(0, 0);
            var ptN10 = new PointF(0, _yMax);
            var ptN11 = new PointF(_xMax, _yMax);
            var ptN01 = new PointF(_xMax, 0);
            // The fifth point repeats the first so DrawLines closes the rectangle.
            var pts = new PointF[] {
                ptN00, ptN10, ptN11, ptN01,
                ptN00,
            };
            pts = pts.Select(pt => PagNagCursorLocation.ImageLocationOfDrawer(pt, this)).ToArray();

            // Draw
            using (var pen = new Pen(Color.LightGray))
            {
                graphics.DrawLines(pen, pts);
            }
        }
        /// <summary>
        /// x, y 矢印を左上に描く
        /// </summary>
        internal void DrawAxisArrows(Graphics graphics, string xText, string yText, FontFamily fontFamily)
        {
            const int XMax = 400;
            const int YMax = 300;

            // 座標
            var posX = XOffset;
            var posY = YOffset;

            // These arrows use image pixels and are not mapped: x runs 400 pixels right from the
            // margin corner, and y runs 300 pixels down from a start 4 pixels to the right.
            var ptN00 = new PointF(posX, posY);
            var ptN10 = new PointF(posX + XMax, posY);
            var ptN01 = new PointF(posX + 4, posY);
            var ptN11 = new PointF(posX + 4, posY + YMax);

            // Draw
            using (var pen = new Pen(Color.Gray, 8))
            {
                using (var acap = new AdjustableArrowCap(3, 3))
                {
                    pen.CustomEndCap = acap;

                    graphics.DrawLine(pen, ptN00, ptN10);
                    graphics.DrawLine(pen, ptN01, ptN11);
                }
            }

            using (var font = new Font(fontFamily, 26))
            {
                var size = graphics.MeasureString(xText, font);
                // Each label sits at the middle of its arrow, centered on the line over a white
                // box.
                var rectCenter = new PointF(XOffset + (XMax / 2) - size.Width / 2, YOffset - size.Height / 2);
                graphics.FillRectangle(Brushes.White, rectCenter.X, rectCenter.Y, size.Width, size.Height);
                graphics.DrawString(xText, font, Brushes.Gray, rectCenter);

                size = graphics.MeasureString(yText, font);
                rectCenter = new PointF(XOffset - size.Width / 2, YOffset + (YMax / 2) - size.Height / 2);
                graphics.FillRectangle(Brushes.White, rectCenter.X, rectCenter.Y, size.Width, size.Height);
                graphics.DrawString(yText, font, Brushes.Gray, rectCenter);
            }
        }
    }
}
