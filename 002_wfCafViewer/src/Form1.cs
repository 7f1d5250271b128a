using ClickRuleCalculators;
using System;
using System.Windows.Forms;
using wfCafViewer.Model;

namespace wfCafViewer
{
    public partial class Form1 : Form
    {
        public Amplifier amp;
        public SPLCal splCal;
        WhichMeasurement whichMeasurement = WhichMeasurement.Volts;

        public Form1()
        {
            InitializeComponent();
            unitToolStripComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads a plain or encrypted test file and shows one tab per test. A file that cannot be
        /// read gives a message and keeps what was open.
        /// </summary>
        internal void OpenFile(string fileName)
        {
            Amplifier loaded;
            try
            {
                loaded = FileLoader.GetAmplifier(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (loaded == null)
            {
                MessageBox.Show("This is not a valid amplifier test file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            amp = loaded;
            cTabControl1.TabPages.Clear();
            for (int i = 0; i < amp.Tests.Count; i++)
                AddorReplaceTestTab(amp.Tests[i], i);
        }

        /// <summary>
        /// Builds the tab of a test, one OutputUI per output. A tab already at index is replaced in
        /// its place and selected; otherwise the tab is added at the end.
        /// </summary>
        public void AddorReplaceTestTab(Test test, int index)
        {
            TabPage page = new TabPage(test.Mode);
            page.AutoScroll = true;
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            panel.AutoSize = true;
            foreach (Output output in test.Outputs)
                panel.Controls.Add(new OutputUI(output, test, this));
            page.Controls.Add(panel);
            SetWhichMeasurement(page);

            if (index < cTabControl1.TabPages.Count)
            {
                // The new tab goes in after the old one and is selected before the old one is
                // removed, so the selection really moves and the new tab is shown.
                TabPage old = cTabControl1.TabPages[index];
                cTabControl1.TabPages.Insert(index + 1, page);
                cTabControl1.SelectedTab = page;
                cTabControl1.TabPages.Remove(old);
                old.Dispose();
            }
            else
                cTabControl1.TabPages.Add(page);
        }

        void SetWhichMeasurement(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is LoadUI)
                    (c as LoadUI).WhichMeasurement = whichMeasurement;
                else if (c is LoadUiCta2006)
                    (c as LoadUiCta2006).WhichMeasurement = whichMeasurement;
                else
                    SetWhichMeasurement(c);
            }
        }

        private void unitToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are in the order of WhichMeasurement: Volts, dBu, dBV.
            whichMeasurement = (WhichMeasurement)unitToolStripComboBox.SelectedIndex;
            SetWhichMeasurement(cTabControl1);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Open amplifier test file";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenFile(dialog.FileName);
            }
        }

        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConvertFile("Encrypt", FileLoader.EncryptFile);
        }

        private void decryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConvertFile("Decrypt", FileLoader.DecryptFileToNewFile);
        }

        /// <summary>
        /// Asks for the input file, then the output file, and writes one from the other.
        /// </summary>
        void ConvertFile(string title, Action<string, string> convert)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            using (SaveFileDialog save = new SaveFileDialog())
            {
                open.Title = title + ": input file";
                save.Title = title + ": output file";
                if (open.ShowDialog(this) != DialogResult.OK || save.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    convert(open.FileName, save.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (amp == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF files (*.pdf)|*.pdf";
                dialog.FileName = "CTA-2006.pdf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ReportGenerator.Generate(dialog.FileName, amp);
            }
        }
    }
}
