/*
 * Exercises the wfCafViewer main form and its model end to end against a sample amplifier file in
 * the test output's data folder. xUnit builds a fresh instance for each test, so each test gets
 * its own shown Form1 and an empty temporary folder for its encrypted, decrypted and PDF files.
 * Dispose closes every open form, including any SPL calculator a test opened, and removes that
 * folder. Rows walks the selected tab's control tree to find load rows, and Text reads a named
 * label from one row, so the assertions check what the form displays. The last test checks the
 * Load arithmetic directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClickRuleCalculators;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using wfCafViewer;
using wfCafViewer.Model;
using Xunit;

namespace Tests
{
    public class ViewerTests : IDisposable
    {
        static readonly string AmpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "amp.json");
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form = new Form1();

        public ViewerTests()
        {
            Directory.CreateDirectory(dir);
            form.Show();
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms while that collection is being enumerated.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The load rows of the selected tab, top to bottom.
        /// </summary>
        Control[] Rows()
        {
            // Pending messages are processed first so that the rows of a newly selected or rebuilt
            // tab exist before the search.
            Application.DoEvents();
            return Descendants(form.cTabControl1.SelectedTab).Where(c => c is LoadUI || c is LoadUiCta2006).ToArray();
        }

        static Control[] Descendants(Control parent)
        {
            // Depth first: each control is followed by its own descendants, in Controls order.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        static string Text(Control row, string label)
        {
            return Ui.Get<Label>(row, label).Text;
        }

        [Fact]
        public void PlainAndEncryptedFilesOpenToTheSameTabs()
        {
            string encrypted = Path.Combine(dir, "amp.caf");
            FileLoader.EncryptFile(AmpFile, encrypted);
            // The encrypted copy must not contain this field name in plain text, which shows the
            // content was transformed and not just copied.
            Assert.DoesNotContain("Manufacturer", File.ReadAllText(encrypted));

            form.OpenFile(AmpFile);
            string[] plainTabs = form.cTabControl1.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
            // Opening a second file replaces the tabs built from the first, so the two title
            // arrays can be compared.
            form.OpenFile(encrypted);
            string[] tabs = form.cTabControl1.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();

            Assert.Equal(new[] { "Stereo 8 ohm", "CTA-2006 Stereo", "CTA-2006 Bridged", "CTA-2006 Mono" }, tabs);
            Assert.Equal(plainTabs, tabs);
            Assert.Equal("Test Audio", form.amp.Manufacturer);

            // Three rows of an ordinary test: loading factors against the first output's 40 V.
            Control[] rows = Rows();
            Assert.Equal(3, rows.Length);
            Assert.All(rows, r => Assert.IsType<LoadUI>(r));
            Assert.Equal(new[] { "100.0", "50.0", "25.0" }, rows.Select(r => Text(r, "LoadingFactorLabel")));
            // 200 matches 40² / 8, the figure the Load test below gets for 40 V across 8 Ω.
            Assert.Equal("200", Text(rows[0], "measuredWattsLabel"));
            Assert.Equal("NR", Text(rows[1], "ratedWattsLabel"));

            // CTA-2006 tests get their own rows, with THD and SNR.
            form.cTabControl1.SelectedIndex = 1;
            // Rows is called again because the second tab holds a different set of row controls.
            rows = Rows();
            Assert.All(rows, r => Assert.IsType<LoadUiCta2006>(r));
            Assert.Equal("0.05", Text(rows[0], "ThdLabel"));
            Assert.Equal("98", Text(rows[0], "SnrLabel"));
        }

        [Fact]
        public void AFileThatIsNotValidKeepsWhatWasOpen()
        {
            string bad = Path.Combine(dir, "bad.json");
            File.WriteAllText(bad, "not an amplifier");
            // Content that does not parse as an amplifier gives null, while a missing path throws
            // FileNotFoundException, so a caller has to handle both outcomes.
            Assert.Null(FileLoader.GetAmplifier(bad));
            Assert.Throws<FileNotFoundException>(() => FileLoader.GetAmplifier(Path.Combine(dir, "missing.json")));
        }

        [Fact]
        public void UnitSelectorSwitchesEveryRow()
        {
            form.OpenFile(AmpFile);
            ToolStripComboBox unit = Ui.Get<ToolStripComboBox>(form, "unitToolStripComboBox");

            unit.SelectedIndex = 1;
            // 40 V is 34.3 dBu; 1 V in is 2.21 dBu.
            Control row = Rows()[0];
            Assert.Equal("34.3", Text(row, "voltsOutLabel"));
            Assert.Equal("2.21", Text(row, "voltsInLabel"));

            // Index 2 shows dBV: 20 × log10(40) = 32.04. The row fetched earlier is updated in
            // place, not rebuilt.
            unit.SelectedIndex = 2;
            Assert.Equal("32.0", Text(row, "voltsOutLabel"));

            // Tabs built later show the unit chosen.
            form.cTabControl1.SelectedIndex = 1;
            Assert.Equal("29.5", Text(Rows()[0], "voltsOutLabel"));
        }

        [Fact]
        public void DoubleClickOnLoadingFactorMakesTheRowTheReference()
        {
            form.OpenFile(AmpFile);
            TabPage before = form.cTabControl1.SelectedTab;

            // Row 1 becomes the reference.
            Ui.DoubleClick(Ui.Get<Label>(Rows()[1], "LoadingFactorLabel"));

            // The selected page is replaced by a new one at the same index, and the tab count
            // stays at four.
            Assert.NotSame(before, form.cTabControl1.SelectedTab);
            Assert.Equal(0, form.cTabControl1.SelectedIndex);
            Assert.Equal(4, form.cTabControl1.TabCount);
            Control[] rows = Rows();
            // Every factor is rescaled so that the clicked row reads 100.0: 50 → 100 is ×2, so 100
            // → 200 and 25 → 50.
            Assert.Equal(new[] { "200.0", "100.0", "50.0" }, rows.Select(r => Text(r, "LoadingFactorLabel")));
            Assert.True(Ui.Get<Label>(rows[1], "LoadingFactorLabel").Font.Bold);
            Assert.False(Ui.Get<Label>(rows[0], "LoadingFactorLabel").Font.Bold);

            // Noise rows cannot become the reference.
            Ui.DoubleClick(Ui.Get<Label>(Rows()[2], "LoadingFactorLabel"));
            // Still 20, the value the row-1 double-click left, so the click on the noise row
            // changed nothing.
            Assert.Equal(20, form.amp.Tests[0].refMaxVoltageOut);
        }

        [Fact]
        public void DoubleClickOnVoltsOutOpensThenRefreshesTheSplCalculator()
        {
            form.OpenFile(AmpFile);
            Control[] rows = Rows();

            // The first double-click creates the SPL calculator, keeps it in form.splCal and shows
            // it as an open form.
            Ui.DoubleClick(Ui.Get<Label>(rows[0], "voltsOutLabel"));
            SPLCal spl = form.splCal;
            Assert.NotNull(spl);
            Assert.Contains(spl, Application.OpenForms.Cast<Form>());
            // 40 V peak into 8 Ω is 100 W.
            Assert.Equal("100.0", Ui.Get<Label>(spl, "lb_power").Text);

            Ui.DoubleClick(Ui.Get<Label>(rows[1], "voltsOutLabel"));
            // A later double-click reuses the same window and refreshes it: 25.0 W is 20² / (2 ×
            // 8), the same formula at 20 V peak.
            Assert.Same(spl, form.splCal);
            Assert.Equal("25.0", Ui.Get<Label>(spl, "lb_power").Text);
        }

        [Fact]
        public void ReportHasOnePagePerCta2006Group()
        {
            form.OpenFile(AmpFile);
            string pdf = Path.Combine(dir, "report.pdf");

            ReportGenerator.Generate(pdf, form.amp);

            // Group A (two tests) and the ungrouped mono test; the ordinary test is left out.
            PdfDocument report = PdfReader.Open(pdf, PdfDocumentOpenMode.Import);
            Assert.Equal(2, report.PageCount);

            // Both tests of group A have a report 1 load, so row 1 shows each with its own power.
            string page = Encoding.ASCII.GetString(report.Pages[0].Contents.CreateSingleContent().Stream.UnfilteredValue);
            // One "Bridged" string for each of the two tests in group A.
            Assert.Equal(2, Regex.Matches(page, @"\(Bridged\) Tj").Count);
            Assert.Contains("(200) Tj", page);
        }

        [Fact]
        public void DecryptWritesTheOriginalTextToANewFile()
        {
            string encrypted = Path.Combine(dir, "amp.caf");
            string decrypted = Path.Combine(dir, "amp.out.json");
            FileLoader.EncryptFile(AmpFile, encrypted);

            FileLoader.DecryptFileToNewFile(encrypted, decrypted);

            // The text decrypted from the encrypted copy must equal the source file exactly.
            Assert.Equal(File.ReadAllText(AmpFile), File.ReadAllText(decrypted));
        }

        [Fact]
        public void LoadWorksOutDecibelsWattsAndHeat()
        {
            Load load = new Load { VoltsIn = 1, VoltsOut = 40, LoadR = 8, Watts = 450 };
            // 20 × log10(40) = 32.04 dBV, and 1 V in is 0 dBV.
            Assert.Equal(32.04, load.dBVOut, 2);
            Assert.Equal(34.26, load.dBUOut, 2);
            Assert.Equal(0, load.dBVIn, 2);
            Assert.Equal(2.21, load.dBuIn, 2);
            // 40² / 8 = 200 W, and 10 × log10(200) = 23.01 dBW.
            Assert.Equal(200, load.MeasuredWatts, 6);
            Assert.Equal(23.01, load.MeasureddBW, 2);
            // Heat is the 450 W drawn less the 200 W delivered, that is 250 W, times 3.412 BTU per
            // hour per watt.
            Assert.Equal(250 * 3.412, load.BtuPerHour, 6);

            Test test = new Test { Outputs = new List<Output> { new Output { Loads = new List<Load> { load } } } };
            // With this load alone in the test, SetLoadingEffect leaves its LoadingFactor at 0.
            test.SetLoadingEffect();
            Assert.Equal(0, load.LoadingFactor);
        }
    }
}
