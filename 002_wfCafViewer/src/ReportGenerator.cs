/*
 * Builds a PDF certification report for an amplifier, one US Letter page per group of CTA-2006
 * tests. Generate picks the tests and groups them, and AddContent fills each page. AddContent
 * draws logos and captions straight onto the page with PDFsharp. It then builds MigraDoc tables
 * and a paragraph in a scratch Document and renders each one onto the same XGraphics at fixed
 * coordinates. The results table has 35 data rows in seven blocks of five, and each Load's Report
 * number picks the row its values fill.
 */
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using wfCafViewer.Model;
using wfCafViewer.Properties;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Fields;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes.Charts;

namespace wfCafViewer
{
    static class ReportGenerator
    {
        /// <summary>
        /// Page width in points; all offsets and widths below derive from it.
        /// </summary>
        private const int LetterWidth = 612; //8.5" x 72dpi
        /// <summary>
        /// Integer division truncates 40.8 to 40, so WidthHeader is 612 - 80 = 532.
        /// </summary>
        private const int OffsetHeader = LetterWidth / 15;
        private const int WidthHeader = LetterWidth - (2 * OffsetHeader);

        /// <summary>
        /// 612 / 30 truncates to 20, so WidthContent is 612 - 40 = 572, the exact total of the
        /// results table's column widths.
        /// </summary>
        private const int OffsetContent = LetterWidth / 30;
        private const int WidthContent = LetterWidth - (2 * OffsetContent);

        /// <summary>
        /// PDFsharp finds no system fonts by itself on every platform, so it is given a resolver
        /// once, before any report draws text.
        /// </summary>
        static ReportGenerator()
        {
            GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        /// <summary>
        /// Writes the report to filePath, then tries to open it. Tests not flagged IsCTA2006 are
        /// ignored entirely, both as page starters and as group members.
        /// </summary>
        internal static void Generate(string filePath, Amplifier amp)
        {
            PdfDocument document = new PdfDocument();
            document.Info.Author = "Example Audio Labs LLC";

            // Holds group names that already have a page, so later members of the same group are
            // skipped.
            List<string> groupsHandled = new List<string>();
            foreach (Test test in amp.Tests)
            {
                if (!test.IsCTA2006) continue;

                if (groupsHandled.Contains(test.testGroup)) continue;

                //find all tests with this testGrouping
                List<Test> groupedTests;
                // Ungrouped tests never enter groupsHandled, so each one gets a page of its own;
                // three ungrouped tests give three pages.
                if (string.IsNullOrEmpty(test.testGroup))
                    groupedTests = new List<Test> { test };
                else
                {
                    // Collects every qualifying member of the group, including this test, so the
                    // first member met builds the page for all of them.
                    groupedTests = amp.Tests.Where(x => x.IsCTA2006 && x.testGroup == test.testGroup).ToList();
                    groupsHandled.Add(test.testGroup);
                }

                if (groupedTests.Count > 0)
                {
                    PdfPage page = document.AddPage();
                    AddContent(page, amp, groupedTests);
                }
            }

            // The file is saved before the viewer is launched, so the launch finds a finished
            // file.
            document.Save(filePath);

            //open file in default app
            try
            {
                // Any failure to launch a viewer is swallowed, so the saved report still counts as
                // success.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Draws one full report page for the given tests. Direct drawing comes first, then
        /// MigraDoc objects, all through the one gfx created here.
        /// </summary>
        private static void AddContent(this PdfPage page, Amplifier amp, List<Test> groupedTests)
        {
            const string fontName = "Microsoft Sans Serif";
            // Letter size matches the 612-point width the offset constants assume.
            page.Size = PdfSharp.PageSize.Letter;
            XGraphics gfx = XGraphics.FromPdfPage(page);

            // The resource bitmap is encoded as PNG into memory so XImage can load it. It is drawn
            // at its own point size near the top-left corner.
            MemoryStream memoryStream = new MemoryStream();
            Resources.balloon_logo.Save(memoryStream, ImageFormat.Png);
            XImage image = XImage.FromStream(memoryStream);
            gfx.DrawImage(image, 0, 20, image.PointWidth, image.PointHeight);

            //save png to stream
            memoryStream = new MemoryStream();
            Resources.CAF_Logo_pl.Save(memoryStream, ImageFormat.Png);
            image = XImage.FromStream(memoryStream);
            // Both format logos sit at x = 467, one at y = 50 and one at y = 120, drawn at half
            // size. Their captions below are centered at x = 520.
            gfx.DrawImage(image, 467, 50, image.PointWidth / 2, image.PointHeight / 2);

            memoryStream = new MemoryStream();
            Resources.CLF_logo_pl.Save(memoryStream, ImageFormat.Png);
            image = XImage.FromStream(memoryStream);
            gfx.DrawImage(image, 467, 120, image.PointWidth / 2, image.PointHeight / 2);

            XFont font = new XFont(fontName, 10, XFontStyleEx.Italic);
            gfx.DrawString("Proud Supporter of:", font, XBrushes.Black, 520, 40, XStringFormats.Center);

            font = new XFont(fontName, 8);
            gfx.DrawString("Common Amplifier Format", font, XBrushes.Black, 520, 110, XStringFormats.Center);
            gfx.DrawString("Common Loudspeaker Format", font, XBrushes.Black, 520, 180, XStringFormats.Center);

            // The Document is only a container; nothing is rendered as whole pages. The renderer
            // draws single objects onto gfx instead.
            Document doc = new Document();
            DocumentRenderer renderer = new DocumentRenderer(doc);
            Section sec = doc.AddSection();

            Table table = sec.AddTable();
            table.Format.Font.Size = 14;
            table.Rows.Height = 20;

            // The four header columns total 70 + 100 + 130 + 100 = 400 points, the width passed
            // when the table is rendered.
            Column column = table.AddColumn(new Unit(70));
            column.Format.Alignment = ParagraphAlignment.Right;

            column = table.AddColumn(new Unit(100));
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn(new Unit(130));
            column.Format.Alignment = ParagraphAlignment.Right;

            column = table.AddColumn(new Unit(100));
            column.Format.Alignment = ParagraphAlignment.Left;

            Row row = table.AddRow();
            row.Height = 30;
            row.Cells[0].AddParagraph("CTA-2006-D Amplifier Certification");
            // MergeRight = 3 spans the title across all four columns.
            row.Cells[0].MergeRight = 3;
            row.Cells[0].Format.Font.Size = 18;
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].Format.Alignment = ParagraphAlignment.Center;

            row = table.AddRow();
            row.Cells[0].AddParagraph("Make:");
            row.Cells[1].AddParagraph(amp?.Manufacturer ?? "");
            row.Cells[2].AddParagraph("Date:");
            // When amp is null the argument is null and string.Format yields an empty cell.
            row.Cells[3].AddParagraph(string.Format("{0:MM/dd/yyyy}", amp?.Tester.TestDate));

            row = table.AddRow();
            row.Cells[0].AddParagraph("Model:");
            row.Cells[1].AddParagraph(amp?.Model ?? "");
            row.Cells[2].AddParagraph("Serial#:");
            row.Cells[3].AddParagraph(amp?.SerialNumber ?? "");

            // PrepareDocument runs after the table is filled and before RenderObject. It runs
            // again each time more content is added to the section.
            renderer.PrepareDocument();
            renderer.RenderObject(gfx, OffsetHeader, 130, 400, table);

            //Disclaimer
            string disclaimer = "All testing performed in compliance with Standard CTA-2006-D*";
            // The disclaimer is centered across the 532-point header width at y = 205.
            AddParagraph(renderer, sec, gfx, 14, TextFormat.NotBold, ParagraphAlignment.Center, 205, disclaimer);

            //Axis/legends
            table = sec.AddTable();
            table.Borders.Width = 0.25;
            table.Format.Font.Size = 12;
            table.Rows.VerticalAlignment = VerticalAlignment.Center;

            // Column widths sum to 17 + 160 + 35 + 100 + 50 + 50 + 40 + 40 + 55 + 25 = 572,
            // filling WidthContent.
            column = table.AddColumn(new Unit(17));
            column = table.AddColumn(new Unit(160));
            column.Format.Font.Bold = true;
            column = table.AddColumn(new Unit(35));
            column.Format.Font.Italic = true;

            column = table.AddColumn(new Unit(100));
            column = table.AddColumn(new Unit(50));
            column.Format.Alignment = ParagraphAlignment.Right;
            column = table.AddColumn(new Unit(50));
            column.Format.Alignment = ParagraphAlignment.Center;
            column = table.AddColumn(new Unit(40));
            column.Format.Alignment = ParagraphAlignment.Right;
            column = table.AddColumn(new Unit(40));
            column.Format.Alignment = ParagraphAlignment.Right;
            column = table.AddColumn(new Unit(55));
            column.Format.Alignment = ParagraphAlignment.Right;
            // This last column shows each row's number, which is the Report value a Load needs to
            // land in that row.
            column = table.AddColumn(new Unit(25));
            column.Format.Font.Color = Colors.Gray;
            column.Format.Font.Italic = true;
            column.Format.Alignment = ParagraphAlignment.Right;

            //populate the rows in a list for easy referencing
            List<Row> rows = new List<Row>();
            // Builds 36 rows: one header row and 35 data rows, seven blocks of five.
            Enumerable.Repeat(1, 36).ToList().ForEach(x => rows.Add(table.AddRow()));
            row = rows.First();
            row.Format.Font.Bold = true;
            row.Format.Font.Italic = false;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.VerticalAlignment = VerticalAlignment.Top;
            row.Height = 30;
            //remove all line borders for header row
            for (int c = 0; c < table.Columns.Count; c++)
            {
                // The header row keeps only its bottom border, so it reads as a caption above the
                // grid.
                row.Cells[c].Borders.Left.Visible = false;
                row.Cells[c].Borders.Right.Visible = false;
                row.Cells[c].Borders.Top.Visible = false;
            }

            row.Cells[0].AddParagraph("");
            row.Cells[1].AddParagraph("Specification");
            row.Cells[2].AddParagraph("Sect*");
            row.Cells[3].AddParagraph("Channels");
            row.Cells[4].AddParagraph("Power\r\n(W)");
            row.Cells[5].AddParagraph("Load\r\n(Ohms)");
            row.Cells[6].AddParagraph("Freq\r\n(Hz)");
            row.Cells[7].AddParagraph("SNR\r\n(dBA)");
            row.Cells[8].AddParagraph("THD+N\r\n(%)");

            for (int i = 1; i < rows.Count; i++)
            {
                rows[i].Height = 14;
                // Only every fifth data row keeps a bottom border, closing each block. Rows 1–4
                // have none and row 5 does.
                if (i % 5 != 0) rows[i].Borders.Bottom.Visible = false;
            }

            //merge row groups by 5's
            for (int i = 1; i < rows.Count; i += 5)
            {
                // The block number is (i - 1) / 5 + 1, so i = 1 gives 1 and i = 31 gives 7.
                // MergeDown = 4 joins the first three cells over the block's five rows.
                rows[i].Cells[0].AddParagraph(string.Format("{0}", (i - 1) / 5 + 1));
                for (int j = 0; j <= 2; j++)
                    rows[i].Cells[j].MergeDown = 4;
            }

            //5 lines per group - add titles to first row of group only
            rows[1].Cells[1].AddParagraph("Continuous Power Output");
            // Titles and section numbers go only on each block's first row: rows 1, 6, 11, 16, 21,
            // 26 and 31.
            rows[1].Cells[2].AddParagraph("5.4.1");

            rows[6].Cells[1].AddParagraph("Dynamic Power");
            rows[6].Cells[2].AddParagraph("5.4.2");

            rows[11].Cells[1].AddParagraph("Maximum Dynamic Power");
            rows[11].Cells[2].AddParagraph("5.4.3");

            rows[16].Cells[1].AddParagraph("SNR ref. Continuous Power Output");
            rows[16].Cells[2].AddParagraph("5.5.1");

            rows[21].Cells[1].AddParagraph("SNR ref. 1 W");
            rows[21].Cells[2].AddParagraph("5.5.2");

            rows[26].Cells[1].AddParagraph("THD+N at Specified Power");
            rows[26].Cells[2].AddParagraph("5.6.1");

            rows[31].Cells[1].AddParagraph("THD+N at 1 W");
            rows[31].Cells[2].AddParagraph("5.6.2");

            // Flattens every load of every grouped test so a row with no matching Report can be
            // skipped quickly.
            List<Load> groupedLoads = groupedTests.SelectMany(x => x.Outputs.SelectMany(y => y.Loads)).ToList();

            for (int i = 1; i < rows.Count; i++)
            {
                // The row number is written even when no load fills the row.
                rows[i].Cells[9].AddParagraph(string.Format("{0}", i));

                //check first if all tests are missing that report
                if (groupedLoads.All(x => x.Report != i)) continue;    //skip
                
                //add values from each test that contains this load
                foreach (Test test in groupedTests)
                {
                    // Each test gives its own first load with this report number.
                    Load load = test.Outputs.SelectMany(x => x.Loads).FirstOrDefault(x => x.Report == i);
                    //skip test without this load
                    if (load == null) continue;

                    // The owning output is looked up to supply the frequency column.
                    Output output = test.Outputs.Find(x => x.Loads.Contains(load));

                    //for export of Test modes, get rid of CTA 2006 bit (usually at the beginning) reduce redundancy
                    string mode = test.Mode;
                    // A leading token holding both "CTA" and "2006" is dropped. For example,
                    // "CTA-2006 Bridged" becomes "Bridged"; a mode with no space is kept whole.
                    if (mode.Contains(' '))
                    {
                        string[] tokens = test.Mode.Split(' ');
                        if (tokens.First().Contains("CTA") && tokens.First().Contains("2006"))
                            mode = String.Join(" ", tokens.Skip(1));
                    }
                    // When several tests share a row, each appends its own paragraph, so their
                    // values stack inside the same cells.
                    rows[i].Cells[3].AddParagraph(mode);
                    // Rows 1–15 are the power blocks (5.4.x), so their power values are red. The
                    // color is set before the paragraph is added.
                    if (i <= 15) rows[i].Cells[4].Format.Font.Color = Colors.Red;
                    rows[i].Cells[4].AddParagraph(string.Format("{0:f0}", load.MeasuredWatts));
                    rows[i].Cells[5].AddParagraph(string.Format("{0:f0}", load.LoadR));
                    rows[i].Cells[6].AddParagraph(string.Format("{0:f0}", output.Freq));
                    if (i >= 16 && i <= 25) rows[i].Cells[7].Format.Font.Color = Colors.Blue;
                    // An SNR of exactly 0 is left blank rather than printed as 0.
                    rows[i].Cells[7].AddParagraph(load.SNR == 0 ? "" : string.Format("{0:f0}",load.SNR));
                    if (i >= 26) rows[i].Cells[8].Format.Font.Color = Colors.Green;
                    // THD keeps two decimals; the other values are rounded by f0, so 99.6 W prints
                    // as 100.
                    rows[i].Cells[8].AddParagraph(string.Format("{0:f2}",load.THD));
                }
            }


            // Prepared again because this table was added after the last preparation.
            renderer.PrepareDocument();
            // Rendered at x = 20, y = 240, across the 572-point content width.
            renderer.RenderObject(gfx, OffsetContent, 240, WidthContent, table);
        }

        /// <summary>
        /// Appends a paragraph to the shared section and renders it at once at height y. The
        /// paragraph stays in the section, so later PrepareDocument calls include it.
        /// </summary>
        private static void AddParagraph(DocumentRenderer renderer, Section sec, XGraphics gfx, int fontSize, TextFormat format, ParagraphAlignment alignment, int y, string content)
        {
            Paragraph para = sec.AddParagraph();
            para.Format.Alignment = alignment;
            para.Format.Font.Size = fontSize;
            para.AddFormattedText(content, format);
            renderer.PrepareDocument();
            renderer.RenderObject(gfx, OffsetHeader, y, WidthHeader, para);
        }
    }
}
