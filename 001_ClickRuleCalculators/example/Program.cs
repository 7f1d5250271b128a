/*
 * Runs one of four demos, chosen by the first argument. Two of them open calculator windows. One
 * prints a speaker coverage layout to the console. One draws a room picture to a PNG file and then
 * maps a pixel back to room coordinates. Every numeric argument goes through Number, so parsing
 * does not depend on the machine's locale. An unknown or absent command prints the usage line and
 * returns 1; the other commands return 0.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ClickRuleCalculators;
using ClickRuleCalculators.Interface;

namespace ClickRuleCalculatorsExample
{
    /// <summary>
    /// Shows the library as a caller uses it:
    ///   rescal
    ///   spl VOLTS [rms]
    ///   coverage LENGTH WIDTH HEIGHT        (feet)
    ///   pagnag XMAX YMAX OUT.png X Y
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms windows run on a single-threaded apartment thread, and this attribute
        /// gives the main thread one.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // With no arguments the command is empty, so no case matches and control reaches the
            // usage line.
            string command = args.Length > 0 ? args[0] : "";
            switch (command)
            {
                case "rescal":
                    Application.Run(new ResCal());
                    return 0;
                case "spl":
                    // rms is true only when a third argument is exactly the lowercase word "rms".
                    // Anything else, or no third argument, leaves it false.
                    bool rms = args.Length > 2 && args[2] == "rms";
                    Application.Run(new SPLCal(Number(args[1]), rms));
                    return 0;
                case "coverage":
                    Coverage(Number(args[1]), Number(args[2]), Number(args[3]));
                    return 0;
                case "pagnag":
                    // The room sizes are narrowed to float for drawing, and the pixel position is
                    // parsed as whole numbers.
                    PagNag((float)Number(args[1]), (float)Number(args[2]), args[3], int.Parse(args[4]), int.Parse(args[5]));
                    return 0;
            }
            Console.WriteLine("usage: rescal | spl VOLTS [rms] | coverage LENGTH WIDTH HEIGHT | pagnag XMAX YMAX OUT.png X Y");
            return 1;
        }

        static double Number(string s)
        {
            // With the invariant culture, "2.5" reads as two and a half even where the local
            // decimal separator is a comma.
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        static void Coverage(double length, double width, double height)
        {
            // The calculator works from the Room values set here, and every result below is read
            // back from the calculator after construction.
            var calc = new DistriCvrgCalculator(new Room { Length = length, Width = width, Height = height }, new SourceAndReceiver());
            Console.WriteLine($"Area:      {calc.RmAreaText}");
            Console.WriteLine($"Distance:  {calc.DistanceText}");
            Console.WriteLine($"Spacing:   low {calc.SpacingLowText}, med {calc.SpacingMedText}, high {calc.SpacingHighText}");
            Console.WriteLine($"Quantity:  low {calc.QuantityLow}, med {calc.QuantityMed}, high {calc.QuantityHigh}");
            Console.WriteLine($"Length:    {calc.RowsAlongLength}, offset {calc.OffsetAlongLength} ft");
            Console.WriteLine($"Width:     {calc.RowsAlongWidth}, offset {calc.OffsetAlongWidth} ft");
            Console.WriteLine($"Total:     {calc.TotalSpk} at {calc.SpacingOfSelectedDensity} ft, {calc.NFactor}");
            Console.WriteLine($"Di:        {calc.Di} dB");
        }

        static void PagNag(float xMax, float yMax, string outFile, int x, int y)
        {
            var drawer = new PagNagDrawer(xMax, yMax);
            // The picture's pixel size comes from the drawer's ImageRect, not directly from xMax
            // and yMax.
            using (var bitmap = new Bitmap(drawer.ImageRect.Width, drawer.ImageRect.Height))
            using (var g = Graphics.FromImage(bitmap))
            using (var talker = new Bitmap(60, 60))
            {
                // The ellipse spans 0 to 59 so that it stays inside the 60×60 bitmap.
                using (var tg = Graphics.FromImage(talker))
                    tg.FillEllipse(Brushes.SteelBlue, 0, 0, 59, 59);

                // A new Bitmap starts fully transparent, so it is cleared to white before anything
                // is drawn.
                g.Clear(Color.White);
                drawer.DrawRoomBoundary(g, "room");
                // The arrow runs across the middle, from x 0 to xMax at half of yMax. Its points
                // use the same units as the room size, not pixels.
                drawer.DrawArrowLineWithString(g, $"{xMax} ft", FontFamily.GenericSansSerif, new PointF(0, yMax / 2), new PointF(xMax, yMax / 2));
                drawer.DrawImage(g, talker, new PointF(xMax / 4, yMax / 4));
                // The file is saved inside the using block, while the bitmap still exists.
                bitmap.Save(outFile, System.Drawing.Imaging.ImageFormat.Png);
            }

            // The mapping takes two steps. First the pixel is placed within an assumed 400×300 box
            // to get a point on the image. Then the drawer turns that image point back into room
            // units.
            PointF imagePt = new Point(x, y).GetImageLocationOfCursor(new Rectangle(0, 0, 400, 300), drawer.ImageRect);
            PointF roomPt = imagePt.DrawerLocationOfImage(drawer);
            Console.WriteLine($"Picture {drawer.ImageRect.Width}x{drawer.ImageRect.Height} saved to {outFile}");
            Console.WriteLine($"Pixel ({x}, {y}) of a 400x300 box is image ({imagePt.X}, {imagePt.Y}), room ({roomPt.X:n2}, {roomPt.Y:n2})");
            // The inside test uses the rectangle from 0 to xMax and 0 to yMax, which is the room's
            // own extent.
            Console.WriteLine(roomPt.IsInside(new RectangleF(0, 0, xMax, yMax)) ? "Inside the room" : "Outside the room");
        }

        /// <summary>
        /// The caller's room, in feet.
        /// </summary>
        class Room : IRoomDimensions
        {
            public double Length { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }
            public event Action DimensionChanged;
        }

        /// <summary>
        /// Receives what the calculator hands on.
        /// </summary>
        class SourceAndReceiver : ISourceAndReceiverProp
        {
            /// <summary>
            /// The calculator hands its values to these setters, but the demo prints results from
            /// the calculator itself.
            /// </summary>
            public double Di { get; set; }
            public double NFactor { get; set; }
            public double D2 { get; set; }
            /// <summary>
            /// The interface requires this method. Here it does nothing.
            /// </summary>
            public void OnPropertyChanged() { }
        }
    }
}
