using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraReports.UI;
using RWLibrarian;
using Xunit;

// The program writes empty.repxl and Librarian.ini into the current directory, which each test changes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RWLibrarian.Tests
{
    // Each job as its button starts it, on a MainForm created and loaded as the program does, under
    // Xvfb and mono with MONO_IOMAP=all; message boxes are answered and their texts kept.
    public class MainFormTests : IDisposable
    {
        private readonly string m_previous = Directory.GetCurrentDirectory();
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "rwlib-" + Guid.NewGuid().ToString("N"));
        private readonly string m_library;
        private readonly MainForm m_form;

        public MainFormTests()
        {
            Directory.CreateDirectory(m_folder);
            Directory.SetCurrentDirectory(m_folder);
            m_library = Path.Combine(m_folder, "Sales.repxl");
            File.WriteAllText(m_library, "<ReportLibrary><LibraryItems>"
                + Report("Customers", @"C:\Dct\sales.dct", @"C:\Data\customer.tps")
                + Report("Invoices", @"C:\Dct\sales.dct", @"C:\Data\invoice.tps", @"C:\Archive\old.tps")
                + Report("Ledger", @"C:\Dct\accounts.dct", @"C:\Archive\ledger.tps")
                + "</LibraryItems><Externals /></ReportLibrary>");
            m_form = new MainForm();
            m_form.Show();
        }

        public void Dispose()
        {
            m_form.Dispose();
            Directory.SetCurrentDirectory(m_previous);
            Directory.Delete(m_folder, true);
        }

        // A report without a dictionary where dct is null.
        private static string Report(string name, string dct, params string[] paths)
        {
            return "<LibraryItem Name=\"" + name + "\"><XtraReport Name=\"" + name + "\"><DataAdapter><XmlViewDescriptor><RWViewDescriptor>"
                + (dct == null ? "" : "<DictName>" + dct + "</DictName>") + "<FilePaths>" + string.Concat(paths.Select(p => "<RWPath><Path>" + p + "</Path></RWPath>"))
                + "</FilePaths></RWViewDescriptor></XmlViewDescriptor></DataAdapter></XtraReport></LibraryItem>";
        }

        private T Control<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_form);
        }

        // As Btn_locate_library_Click does once the user has picked the library in the dialog.
        private void SelectLibrary()
        {
            GlobalMain.glo_library_name = m_library;
            GlobalMain.glo_output_path = m_folder + "\\";
            typeof(MainForm).GetMethod("Fill_Queues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_form, null);
        }

        // Types value into a column of the grid's row whose first column ends with key, as a user's edit does.
        private void Edit(string grid, string key, int column, object value)
        {
            DataGrid dataGrid = Control<DataGrid>(grid);
            int row = 0;
            while (!((string)dataGrid[row, 0]).EndsWith(key))
            {
                row++;
            }
            dataGrid[row, column] = value;
        }

        // Runs a handler and answers each message box that it shows; returns their texts.
        private static List<string> Answering(Action handler)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(open));
                            open.Close();
                        }
                    }
                };
                timer.Start();
                handler();
            }
            return texts;
        }

        private string[] Saved(string file, string xpath)
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(m_folder, file));
            return document.SelectNodes(xpath).Cast<XmlNode>().Select(node => node.Value ?? node.InnerText).ToArray();
        }

        // The Split / Combine button, pressed on its tab.
        private List<string> SplitOrCombine()
        {
            Control<TabControl>("tabControl1").SelectedTab = Control<TabPage>("tp_split_combine");
            return Answering(() => m_form.Btn_split_reports_Click(null, EventArgs.Empty));
        }

        private bool[] Ticks()
        {
            return GlobalMain.__CLA_CVar_glo_report_queue.Select(entry => entry.Split || entry.Combine).ToArray();
        }

        [Fact]
        public void Start_WritesAnEmptyLibrary()
        {
            Assert.Empty(ReportLibrary.LoadRepxLibrary(Path.Combine(m_folder, "empty.repxl")).LibraryItems);
        }

        [Fact]
        public void SelectLibrary_ListsEachFolderDictionaryAndReportOnce()
        {
            File.WriteAllText(m_library, File.ReadAllText(m_library).Replace("</LibraryItems>", Report("Notes", null, @"C:\Data\notes.tps") + "</LibraryItems>"));
            SelectLibrary();

            Assert.Equal(2, GlobalMain.__CLA_CVar_glo_filepaths_queue.Count());
            Assert.Equal(2, GlobalMain.__CLA_CVar_glo_dictionary_queue.Count());
            Assert.Equal(new[] { "Customers", "Invoices", "Ledger", "Notes" }, GlobalMain.__CLA_CVar_glo_report_queue.Select(r => r.ReportName.ToString().Trim()));
            Assert.True(Control<Button>("btn_PathChange").Enabled);
        }

        [Fact]
        public void PathChange_RewritesFoldersDictionaryAndNameAndKeepsABackup()
        {
            string original = File.ReadAllText(m_library);
            SelectLibrary();
            Edit("dg_file_paths", "Data\\", 1, @"D:\NewData\");
            Edit("dg_dct_paths", "sales.dct", 1, @"E:\Dct\sales2.dct");
            Edit("dg_split_combine", "Ledger", 1, true);
            Edit("dg_split_combine", "Ledger", 0, "GeneralLedger");

            Assert.Equal(new[] { "4 Path changes made" }, Answering(() => m_form.Btn_PathChange_Click(null, EventArgs.Empty)));
            Assert.Equal(new[] { @"D:\NewData\customer.tps", @"D:\NewData\invoice.tps", @"C:\Archive\old.tps", @"C:\Archive\ledger.tps" }, Saved("Sales.repxl", "//Path"));
            Assert.Equal(new[] { @"E:\Dct\sales2.dct", @"E:\Dct\sales2.dct", @"C:\Dct\accounts.dct" }, Saved("Sales.repxl", "//DictName"));
            Assert.Equal(new[] { "Customers", "Invoices", "GeneralLedger" }, Saved("Sales.repxl", "//XtraReport/@Name"));
            string backup = Assert.Single(Directory.GetFiles(m_folder, "Sales.repxl.Backup_*"));
            Assert.Matches(@"\.Backup_\d{8}_\d{6}$", backup);
            Assert.Equal(original, File.ReadAllText(backup));
            Assert.Empty(GlobalMain.__CLA_CVar_glo_filepaths_queue);

            // A second run, after the backup's second has passed, starts from the saved library.
            System.Threading.Thread.Sleep(1000);
            Edit("dg_dct_paths", "accounts.dct", 1, @"F:\Dct\accounts2.dct");
            Assert.Equal(new[] { "1 Path changes made" }, Answering(() => m_form.Btn_PathChange_Click(null, EventArgs.Empty)));
            Assert.Equal(new[] { @"D:\NewData\customer.tps", @"D:\NewData\invoice.tps", @"C:\Archive\old.tps", @"C:\Archive\ledger.tps" }, Saved("Sales.repxl", "//Path"));
            Assert.Equal(new[] { @"E:\Dct\sales2.dct", @"E:\Dct\sales2.dct", @"F:\Dct\accounts2.dct" }, Saved("Sales.repxl", "//DictName"));

            // Selected again, the library comes up with nothing ticked.
            SelectLibrary();
            Assert.Equal(new[] { false, false, false }, Ticks());
        }

        [Fact]
        public void PathChange_WithNothingTypedOrANewPathWithoutBackslash_ChangesNothing()
        {
            string original = File.ReadAllText(m_library);
            SelectLibrary();

            Assert.Empty(Answering(() => m_form.Btn_PathChange_Click(null, EventArgs.Empty)));
            Edit("dg_file_paths", "Archive\\", 1, @"D:\Old");
            Assert.Equal(new[] { "End character of all NewPaths MUST be \\ " }, Answering(() => m_form.Btn_PathChange_Click(null, EventArgs.Empty)));
            Assert.Equal(original, File.ReadAllText(m_library));
            Assert.Empty(Directory.GetFiles(m_folder, "*.Backup_*"));
        }

        [Fact]
        public void Split_WritesEachTickedReportUnderItsNameOverAnOldOne()
        {
            File.WriteAllText(Path.Combine(m_folder, "Invoices.repx"), "old");
            File.WriteAllText(Path.Combine(m_folder, "Combined.repxl"), "kept");
            SelectLibrary();
            Edit("dg_split_combine", "Invoices", 1, true);

            Assert.Equal(new[] { "1 Report was Split to an REPX file" }, SplitOrCombine());
            Assert.Equal(new[] { @"C:\Data\invoice.tps", @"C:\Archive\old.tps" }, Saved("Invoices.repx", "/XtraReport[@Name='Invoices']//Path"));
            Assert.Equal(new[] { false, false, false }, Ticks());
            Assert.Equal("kept", File.ReadAllText(Path.Combine(m_folder, "Combined.repxl")));
        }

        [Fact]
        public void Combine_PutsTheTickedReportsIntoCombinedLibrary()
        {
            SelectLibrary();
            Edit("dg_split_combine", "Customers", 2, true);
            Edit("dg_split_combine", "Ledger", 2, true);

            Assert.Equal(new[] { "2 Reports were Combined into Combined.REPXL Library" }, SplitOrCombine());
            Assert.Equal(new[] { "Customers", "Ledger" }, ReportLibrary.LoadRepxLibrary(Path.Combine(m_folder, "Combined.repxl")).LibraryItems.Select(item => item.Name));
        }

        [Fact]
        public void SplitCombine_WithNothingTicked_SaysSo()
        {
            SelectLibrary();

            Assert.Equal(new[] { "No Reports have been selected" }, SplitOrCombine());
        }

        [Fact]
        public void Clear_UnticksEverySplitAndCombine()
        {
            SelectLibrary();
            Edit("dg_split_combine", "Customers", 1, true);
            Edit("dg_split_combine", "Ledger", 2, true);

            m_form.Btn_clear_Click(null, EventArgs.Empty);

            Assert.Equal(new[] { false, false, false }, Ticks());
            DataGrid grid = Control<DataGrid>("dg_split_combine");
            Assert.Equal(new object[] { false, false }, new[] { grid[0, 1], grid[2, 2] });
        }

        [Fact]
        public void TabSwitch_DisablesPathChangesOnlyOnSplitOrCombine()
        {
            SelectLibrary();
            TabControl tabs = Control<TabControl>("tabControl1");
            Button pathChange = Control<Button>("btn_PathChange");

            tabs.SelectedTab = Control<TabPage>("tp_split_combine");
            Assert.False(pathChange.Enabled);
            tabs.SelectedTab = Control<TabPage>("tp_dct_paths");
            Assert.True(pathChange.Enabled);
        }

        [Fact]
        public void Exit_ClosesTheProgram()
        {
            m_form.Btn_exit_Click(null, EventArgs.Empty);

            Assert.True(m_form.IsDisposed);
        }
    }
}
