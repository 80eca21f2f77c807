using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.IO;
using System.Security.Permissions;
using System.Security.Cryptography;

using Clarion;
using Clarion.Data;

namespace RWLibrarian
{
  class MainForm : System.Windows.Forms.Form
  { 

    [ClaOffset(1)]
    private System.Windows.Forms.TabPage tp_dct_paths;
    [ClaOffset(1)]
    private System.Windows.Forms.DataGrid dg_file_paths;
    [ClaOffset(2)]
    private System.Windows.Forms.TabPage tp_file_paths;
    [ClaOffset(2)]
    private System.Windows.Forms.DataGrid dg_dct_paths;
    [ClaOffset(3)]
    private System.Windows.Forms.TabPage tp_split_combine;
    [ClaOffset(3)]
    private System.Windows.Forms.DataGrid dg_split_combine;
    [ClaOffset(4)]
    private System.Windows.Forms.Label label2;
    [ClaOffset(4)]
    private System.Windows.Forms.Button btn_clear;
    [ClaOffset(5)]
    private System.Windows.Forms.Button btn_split_reports;
    [ClaOffset(6)]
    private System.Windows.Forms.TabControl tabControl1;
    [ClaOffset(6)]
    private System.Windows.Forms.Label lbl_progress;
    [ClaOffset(6)]
    private System.Windows.Forms.ProgressBar progressBar1;
    [ClaOffset(6)]
    private System.Windows.Forms.Button btn_exit;
    [ClaOffset(7)]
    private System.Windows.Forms.Button btn_PathChange;
    [ClaOffset(8)]
    private System.ComponentModel.IContainer components = null;
    [ClaOffset(8)]
    private System.Windows.Forms.Button btn_locate_library;
    [ClaOffset(9)]
    private System.Windows.Forms.TextBox tb_library;
    [ClaOffset(9)]
    private System.Windows.Forms.Label label1;
    
    public MainForm()
    {
      __CLA___ClaInit();  // Initialise cla global properties

      InitializeComponent();
      dg_file_paths.PreferredColumnWidth = (dg_file_paths.Width - 45) / 2;
      dg_dct_paths.PreferredColumnWidth = (dg_dct_paths.Width - 45) / 2;
      dg_split_combine.PreferredColumnWidth = (dg_split_combine.Width - 55) / 3;
    }

    private void __CLA___ClaInit()
    {
    }

    [NonProc()]
    public void Btn_locate_library_Click(object sender, EventArgs e)
    {
      string initialFolder = "";
      OpenFileDialog ofd_settings = new OpenFileDialog();
      DialogResult response = DialogResult.None;
      ofd_settings.RestoreDirectory = true;
      ofd_settings.Filter = "Report Libary|*.repxl|All Files|*.*";
      initialFolder = RTLProcs.GETINI("Settings", "InitialFolder", "", System.IO.Directory.GetCurrentDirectory() + "\\Librarian.ini");
      if (RTLSupport.StringEqual(initialFolder, ""))
      {
      	initialFolder = System.IO.Directory.GetCurrentDirectory();
      }
      ofd_settings.InitialDirectory = initialFolder;
      response = ofd_settings.ShowDialog();
      if (response != DialogResult.OK)
      {
      	return;
      }
      btn_locate_library.Enabled = false;
      initialFolder = System.IO.Path.GetDirectoryName(ofd_settings.FileName) + "\\";
      RTLProcs.PUTINI("Settings", "InitialFolder", initialFolder, System.IO.Directory.GetCurrentDirectory() + "\\Librarian.ini");
      GlobalMain.glo_library_name = ofd_settings.FileName;
      GlobalMain.glo_output_path = initialFolder;
      tb_library.Text = ofd_settings.FileName;
      Fill_Queues();
      btn_locate_library.Enabled = true;
    }

    [NonProc()]
    private void Fill_Queues()
    {
      int i = 0;
      short j = 0;
      RTLProcs.FREE((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue);
      RTLProcs.FREE((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue);
      RTLProcs.FREE((CQueue)GlobalMain.__CLA_CVar_glo_report_queue);
      dg_file_paths.DataSource = null;
      dg_dct_paths.DataSource = null;
      dg_split_combine.DataSource = null;
      
      GlobalMain.glo_Report_Library =  DevExpress.XtraReports.UI.ReportLibrary.LoadRepxLibrary(GlobalMain.glo_library_name);
      if ( (  GlobalMain.glo_Report_Library.LibraryItems.Count > 0) )
      {
      	progressBar1.Maximum = GlobalMain.glo_Report_Library.LibraryItems.Count - 1;
      }
      else
      {
      	progressBar1.Maximum = 0;
      }
      progressBar1.Step = 1;
      lbl_progress.Text = "Filling Queues Please wait...";
      lbl_progress.Visible = true;
      progressBar1.Visible = true;
      i = 0;
      for (; i < GlobalMain.glo_Report_Library.LibraryItems.Count; i++)
      {
      	GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.ReportName.Assign(GlobalMain.glo_Report_Library.LibraryItems[i].Name);
      	GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Combine = false;
      	GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Split = false;
      	RTLProcs.ADD((CQueue)GlobalMain.__CLA_CVar_glo_report_queue);
      	System.IO.MemoryStream ms = null;
      	System.IO.StreamWriter sw = null;
      	DevExpress.XtraReports.UI.XtraReport report = null;
      	report = new DevExpress.XtraReports.UI.XtraReport();
      	ms = new System.IO.MemoryStream();
      	sw = new System.IO.StreamWriter(ms);
      	sw.Write(GlobalMain.glo_Report_Library.LibraryItems[i].Report);
      	sw.Flush();
      	ms.Seek(0, System.IO.SeekOrigin.Begin);
      	report.LoadLayout(ms);
      	DynFileAdapter da = (DynFileAdapter)report.DataAdapter;
      	XmlDataDocument xml = new XmlDataDocument();
      	xml.LoadXml(da.XmlViewDescriptor);
      	/* Dictionary */
      	XmlNode dct = xml.SelectSingleNode("RWViewDescriptor/DictName");
      	if ( (  dct != null) )
      	{
      		GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.oldDCTPath.Assign(dct.InnerText);
      		GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.newDCTPath.Assign("");
      		RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue, GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.oldDCTPath);
      		if (RTLProcs.ERRORCODE() != 0)
      		{
      			RTLProcs.ADD((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue, 1);
      		}
      	}
      	/* Paths */
      	XmlNodeList paths = xml.SelectNodes("RWViewDescriptor/FilePaths/RWPath/Path");
      	j = 0;
      	for (; j < paths.Count; j++)
      	{
      		GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.RWPath.Assign(System.IO.Path.GetDirectoryName(paths[j].InnerText) + "\\");
      		GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.NewPath.Assign("");
      		RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue, GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.RWPath);
      		if (RTLProcs.ERRORCODE() != 0)
      		{
      			RTLProcs.ADD((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue, 1);
      		}
      	}
      	progressBar1.Increment(1);
      	System.Windows.Forms.Application.DoEvents();
      }
      dg_file_paths.DataSource = GlobalMain.__CLA_CVar_glo_filepaths_queue;
      dg_dct_paths.DataSource = GlobalMain.__CLA_CVar_glo_dictionary_queue;
      dg_split_combine.DataSource = GlobalMain.__CLA_CVar_glo_report_queue;
      
      lbl_progress.Visible = false;
      progressBar1.Visible = false;
      if (RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue) != 0)
      {
      	btn_PathChange.Enabled = true;
      	dg_file_paths.CaptionText = "Set New Path to effect a change. Paths must end with the '\\' character";
      	dg_dct_paths.CaptionText = "New DCT Path must be the full path to the dictionary. Path and/or DCT name can be changed";
      	dg_split_combine.CaptionText = "Check Split to save Report to REPX using original Report name. Check Combine to create new library Combined.REPXL";
      }
      else
      {
      	btn_PathChange.Enabled = false;
      }
    }

    [NonProc()]
    public void Btn_exit_Click(object sender, EventArgs e)
    {
      this.Close();
      return;
    }

    [NonProc()]
    public void Btn_PathChange_Click(object sender, EventArgs e)
    {
      int i = 0;
      short j = 0;
      System.IO.MemoryStream ms = null;
      System.IO.StreamWriter sw = null;
      DevExpress.XtraReports.UI.XtraReport report = null;
      DynFileAdapter da = null;
      XmlDataDocument xml = null;
      XmlNodeList paths = null;
      XmlNode dct = null;
      bool changesrequested = false;
      short changecount = 0;
      /* Check that all 'new paths' end with \ */
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue, i);
      	if (RTLSupport.StringNotEqual(RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.NewPath), ""))
      	{
      		string checkstring = RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.NewPath);
      		char endchar = checkstring[checkstring.Length - 1];
      		if (endchar != '\\')
      		{
      			System.Windows.Forms.MessageBox.Show("End character of all NewPaths MUST be \\ ", "RW Librarian", System.Windows.Forms.MessageBoxButtons.OK);
      			return ;
      		}
      	}
      }
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue, i);
      	if (RTLSupport.StringNotEqual(GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.NewPath, ""))
      	{
      		changesrequested = true;
      		break;
      	}
      }
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue, i);
      	if (RTLSupport.StringNotEqual(GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.newDCTPath, ""))
      	{
      		changesrequested = true;
      		break;
      	}
      }
      if (!changesrequested)
      {
      	return ;
      }
      Dictionary<string, string> pathlookup = new Dictionary<string, string>();
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue, i);
      	/* Dictionary containing existing Paths and requested replacement paths - saves multiple loops after loading libary */
      	pathlookup.Add(RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.RWPath), RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_filepaths_queue.__CLA_RECORD.NewPath));
      }
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_dictionary_queue, i);
      	/* Dictionary containing existing DCTs and requested replacement paths - saves multiple loops after loading libary */
      	pathlookup.Add(RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.oldDCTPath), RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_dictionary_queue.__CLA_RECORD.newDCTPath));
      }
      btn_PathChange.Enabled = false;
      btn_locate_library.Enabled = false;
      DevExpress.XtraReports.UI.ReportLibrary NewLib = DevExpress.XtraReports.UI.ReportLibrary.LoadRepxLibrary(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl");
      progressBar1.Value = 0;
      
      lbl_progress.Text = "Making Changes Please wait...";
      lbl_progress.Visible = true;
      progressBar1.Visible = true;
      i = 0;
      for (; i < GlobalMain.glo_Report_Library.LibraryItems.Count; i++)
      {
      	report = new DevExpress.XtraReports.UI.XtraReport();
      	ms = new System.IO.MemoryStream();
      	sw = new System.IO.StreamWriter(ms);
      	sw.Write(GlobalMain.glo_Report_Library.LibraryItems[i].Report);
      	sw.Flush();
      	ms.Seek(0, System.IO.SeekOrigin.Begin);
      	report.LoadLayout(ms);
      	da = (DynFileAdapter)report.DataAdapter;
      	xml = new XmlDataDocument();
      	xml.LoadXml(da.XmlViewDescriptor);
      	/* Dictionary */
      	dct = xml.SelectSingleNode("RWViewDescriptor/DictName");
      	if ( (  dct != null) )
      	{
      		string frompath_dct = "";
      		string topath_dct = "";
      		frompath_dct = dct.InnerText;
      		if (pathlookup.ContainsKey(frompath_dct))
      		{
      			topath_dct = pathlookup[frompath_dct];
      		}
      		if (RTLSupport.StringNotEqual(topath_dct, ""))
      		{
      			dct.InnerText = topath_dct;
      			changecount += 1;
      		}
      	}
      	/* Paths */
      	paths = xml.SelectNodes("RWViewDescriptor/FilePaths/RWPath/Path");
      	j = 0;
      	for (; j < paths.Count; j++)
      	{
      		string frompath = "";
      		frompath = System.IO.Path.GetDirectoryName(paths[j].InnerText);
      		if (RTLSupport.StringNotEqual(frompath, ""))
      		{
      			frompath = frompath + "\\";
      		}
      		string topath = "";
      		if (pathlookup.ContainsKey(frompath))
      		{
      			topath = pathlookup[frompath];
      		}
      		if (RTLSupport.StringNotEqual(topath, ""))
      		{
      			string filename = "";
      			filename = System.IO.Path.GetFileName(paths[j].InnerText);
      			paths[j].InnerText = topath + filename;
      			changecount += 1;
      		}
      	}
      	da.XmlViewDescriptor = xml.InnerXml;
      	report.DataAdapter = da;
      	/* If required, set new Name for renamed reports */
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_report_queue, i + 1);
      	if (RTLProcs.ERRORCODE() == 0)
      	{
      		report.Name = RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.ReportName);
      	}
      	NewLib.AddReport(report);
      	progressBar1.Increment(1);
      	System.Windows.Forms.Application.DoEvents();
      }
      NewLib.IsDirty = true;
      NewLib.Save();
      /* Backup existing Library */
      System.IO.File.Move(GlobalMain.glo_library_name, GlobalMain.glo_library_name + ".Backup_" + RTLProcs.FORMAT(RTLProcs.TODAY(), "@D012") + "_" + RTLProcs.FORMAT(RTLProcs.CLOCK(), "@T5"));
      /* and save the new Library */
      System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl", GlobalMain.glo_library_name);
      GlobalMain.glo_Report_Library = DevExpress.XtraReports.UI.ReportLibrary.LoadRepxLibrary(GlobalMain.glo_library_name);
      if (this.Create_EmptyREPXL())
      {
      	System.Windows.Forms.MessageBox.Show("Unable to create empty REPXL file", "RW Librarian", System.Windows.Forms.MessageBoxButtons.OK);
      	this.Close();
      }
      lbl_progress.Visible = false;
      progressBar1.Visible = false;
      btn_locate_library.Enabled = true;
      RTLProcs.FREE((CQueue)GlobalMain.__CLA_CVar_glo_filepaths_queue);
      dg_file_paths.DataSource = null;
      /* Reset to start of progress bar */
      progressBar1.Value = 0;
      System.Windows.Forms.MessageBox.Show(changecount + " Path changes made", "RW Librarian", System.Windows.Forms.MessageBoxButtons.OK);
    }

    [NonProc()]
    public void MainForm_Load(object sender, EventArgs e)
    {
      if (Create_EmptyREPXL())
      {
      	System.Windows.Forms.MessageBox.Show("Unable to create empty REPXL file", "RW Librarian", System.Windows.Forms.MessageBoxButtons.OK);
      	this.Close();
      	return ;
      }
    }

    [NonProc()]
    public bool Create_EmptyREPXL()
    {
      /* Ensure there is an empty General Repxl file to use when one contains no reports - empty.repxl */
      System.IO.File.Delete(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl");
      System.IO.StreamWriter blankfile = null;
      string blankpath = System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl";
      btn_PathChange.Enabled = false;
      blankfile = new System.IO.StreamWriter(blankpath);
      blankfile.WriteLine("<?xml version=\"1.0\"?>");
      blankfile.WriteLine("<ReportLibrary xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
      blankfile.WriteLine("  <LibraryItems />");
      blankfile.WriteLine("  <Externals />");
      blankfile.WriteLine("</ReportLibrary>");
      blankfile.Close();
      if (!System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl"))
      {
      	return true;
      }
      return false;
    }

    [NonProc()]
    public void Btn_split_reports_Click(object sender, EventArgs e)
    {
      System.IO.MemoryStream ms = null;
      System.IO.StreamWriter sw = null;
      DevExpress.XtraReports.UI.XtraReport report = null;
      int i = 0;
      bool cannotcombine = false;
      DevExpress.XtraReports.UI.ReportLibrary combiner_rls = null;
      bool newcombineexists = false;
      short qspltcount = 0;
      short qcmbtcount = 0;
      newcombineexists = false;
      cannotcombine = false;
      combiner_rls = null;
      qspltcount = 0;
      qcmbtcount = 0;
      
      if ( Create_EmptyREPXL() ) 
      {
      	System.Windows.Forms.MessageBox.Show("Unable to Create Combined Library", "RWLibrarian", System.Windows.Forms.MessageBoxButtons.OK);
      	cannotcombine = true;
      }
      else
      {
      	combiner_rls = DevExpress.XtraReports.UI.ReportLibrary.LoadRepxLibrary(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl");
      	newcombineexists = true;
      }
      progressBar1.Value = 0;
      
      lbl_progress.Text = "Splitting or Combining Reports...";
      lbl_progress.Visible = true;
      progressBar1.Visible = true;
      i = 0;
      for (; i < GlobalMain.glo_Report_Library.LibraryItems.Count; i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_report_queue, i + 1);
      	if ( (  GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Split) ) 
      	{
      		report = new DevExpress.XtraReports.UI.XtraReport();
      		ms = new System.IO.MemoryStream();
      		sw = new System.IO.StreamWriter(ms);
      		sw.Write(GlobalMain.glo_Report_Library.LibraryItems[i].Report);
      		sw.Flush();
      		ms.Seek(0, System.IO.SeekOrigin.Begin);
      		report.LoadLayout(ms);
      		report.Name = RTLProcs.CLIP(GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.ReportName);
      		if (System.IO.File.Exists(GlobalMain.glo_output_path + report.Name + ".repx"))
      		{
      			System.IO.File.Delete(GlobalMain.glo_output_path + report.Name + ".repx");
      		}
      		report.SaveLayout(GlobalMain.glo_output_path + report.Name + ".repx");
      		qspltcount += 1;
      	}
      	if (GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Combine && !cannotcombine)
      	{
      		report = new DevExpress.XtraReports.UI.XtraReport();
      		ms = new System.IO.MemoryStream();
      		sw = new System.IO.StreamWriter(ms);
      		sw.Write(GlobalMain.glo_Report_Library.LibraryItems[i].Report);
      		sw.Flush();
      		ms.Seek(0, System.IO.SeekOrigin.Begin);
      		report.LoadLayout(ms);
      		combiner_rls.AddReport(report);
      		qcmbtcount += 1;
      	}
      	progressBar1.Increment(1);
      	System.Windows.Forms.Application.DoEvents();
      }
      if ( (  newcombineexists) & (  qcmbtcount > 0) ) 
      {
      	combiner_rls.IsDirty = true;
      	combiner_rls.Save();
      	/* Delete existing Combined Library in working folder */
      	if (System.IO.File.Exists(GlobalMain.glo_output_path + "Combined.repxl"))
      	{
      		System.IO.File.Delete(GlobalMain.glo_output_path + "Combined.repxl");
      	}
      	/* and replace it with the saved combined library */
      	System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory() + "\\empty.repxl", GlobalMain.glo_output_path + "Combined.repxl");
      }
      /* re-initialise empty.repxl to continue running library functions */
      if ( Create_EmptyREPXL() ) 
      {
      	System.Windows.Forms.MessageBox.Show("Unable to create empty REPXL file", "RW Librarian", System.Windows.Forms.MessageBoxButtons.OK);
      }
      lbl_progress.Visible = false;
      progressBar1.Visible = false;
      btn_clear.PerformClick();
      string msg = "";
      if (qspltcount > 0) 
      {
      	if ( (  qspltcount == 1) ) 
      	{
      		msg = qspltcount + " Report was Split to an REPX file";
      	}
      	else
      	{
      		msg = qspltcount + " Reports were Split to REPX files";
      	}
      }
      if (qcmbtcount > 0) 
      {
      	if (RTLSupport.StringNotEqual(msg, "")) 
      	{
      		msg = msg + "\r\n\r\n";
      	}
      	if ( (  qcmbtcount == 1) ) 
      	{
      		msg = msg + qcmbtcount + " Report was Combined into Combined.REPXL Library";
      	}
      	else
      	{
      		msg = msg + qcmbtcount + " Reports were Combined into Combined.REPXL Library";
      	}
      }
      if ( (  qspltcount == 0) & (  qcmbtcount == 0) ) 
      {
      	msg = "No Reports have been selected";
      }
      System.Windows.Forms.MessageBox.Show(msg, "RW Librarian Split Combine", System.Windows.Forms.MessageBoxButtons.OK);
    }

    [NonProc()]
    public void Btn_clear_Click(object sender, EventArgs e)
    {
      short i = 0;
      i = 1;
      for (; i <= RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_report_queue); i++)
      {
      	RTLProcs.GET((CQueue)GlobalMain.__CLA_CVar_glo_report_queue, i);
      	if (RTLProcs.ERRORCODE() == 0)
      	{
      		GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Combine = false;
      		GlobalMain.__CLA_CVar_glo_report_queue.__CLA_RECORD.Split = false;
      		RTLProcs.PUT((CQueue)GlobalMain.__CLA_CVar_glo_report_queue);
      	}
      }
      dg_split_combine.Refresh();
    }

    [NonProc()]
    public void TabControl1_Selected(object sender, TabControlEventArgs e)
    {
      /* Disable button if Split tab selected */
      if (tabControl1.SelectedTab == tp_split_combine) 
      {
      	if (RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_report_queue) != 0)
      	{
      		btn_PathChange.Enabled = false;
      		return ;
      	}
      }
      if (RTLProcs.RECORDS((CQueue)GlobalMain.__CLA_CVar_glo_report_queue) != 0)
      {
      	btn_PathChange.Enabled = true;
      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    [NonProc()]
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.tb_library = new System.Windows.Forms.TextBox();
      this.btn_locate_library = new System.Windows.Forms.Button();
      this.dg_file_paths = new System.Windows.Forms.DataGrid();
      this.btn_PathChange = new System.Windows.Forms.Button();
      this.btn_exit = new System.Windows.Forms.Button();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.lbl_progress = new System.Windows.Forms.Label();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tp_file_paths = new System.Windows.Forms.TabPage();
      this.tp_dct_paths = new System.Windows.Forms.TabPage();
      this.dg_dct_paths = new System.Windows.Forms.DataGrid();
      this.tp_split_combine = new System.Windows.Forms.TabPage();
      this.label2 = new System.Windows.Forms.Label();
      this.btn_clear = new System.Windows.Forms.Button();
      this.btn_split_reports = new System.Windows.Forms.Button();
      this.dg_split_combine = new System.Windows.Forms.DataGrid();
      ((System.ComponentModel.ISupportInitialize)(this.dg_file_paths)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tp_file_paths.SuspendLayout();
      this.tp_dct_paths.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_dct_paths)).BeginInit();
      this.tp_split_combine.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_split_combine)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(13, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(100, 23);
      this.label1.TabIndex = 0;
      this.label1.Text = "Select Library";
      // 
      // tb_library
      // 
      this.tb_library.Location = new System.Drawing.Point(120, 13);
      this.tb_library.MaxLength = 512;
      this.tb_library.Name = "tb_library";
      this.tb_library.Size = new System.Drawing.Size(488, 20);
      this.tb_library.TabIndex = 1;
      // 
      // btn_locate_library
      // 
      this.btn_locate_library.Location = new System.Drawing.Point(615, 13);
      this.btn_locate_library.Name = "btn_locate_library";
      this.btn_locate_library.Size = new System.Drawing.Size(20, 20);
      this.btn_locate_library.TabIndex = 2;
      this.btn_locate_library.Text = "...";
      this.btn_locate_library.UseMnemonic = false;
      this.btn_locate_library.UseVisualStyleBackColor = true;
      this.btn_locate_library.Click += new System.EventHandler(this.Btn_locate_library_Click);
      // 
      // dg_file_paths
      // 
      this.dg_file_paths.DataMember = "";
      this.dg_file_paths.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dg_file_paths.Location = new System.Drawing.Point(6, 6);
      this.dg_file_paths.Name = "dg_file_paths";
      this.dg_file_paths.Size = new System.Drawing.Size(708, 282);
      this.dg_file_paths.TabIndex = 3;
      // 
      // btn_PathChange
      // 
      this.btn_PathChange.Location = new System.Drawing.Point(13, 392);
      this.btn_PathChange.Name = "btn_PathChange";
      this.btn_PathChange.Size = new System.Drawing.Size(115, 23);
      this.btn_PathChange.TabIndex = 4;
      this.btn_PathChange.Text = "Make Path Changes";
      this.btn_PathChange.UseVisualStyleBackColor = true;
      this.btn_PathChange.Click += new System.EventHandler(this.Btn_PathChange_Click);
      // 
      // btn_exit
      // 
      this.btn_exit.Location = new System.Drawing.Point(633, 392);
      this.btn_exit.Name = "btn_exit";
      this.btn_exit.Size = new System.Drawing.Size(91, 23);
      this.btn_exit.TabIndex = 5;
      this.btn_exit.Text = "Exit";
      this.btn_exit.UseVisualStyleBackColor = true;
      this.btn_exit.Click += new System.EventHandler(this.Btn_exit_Click);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(239, 362);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(364, 23);
      this.progressBar1.TabIndex = 6;
      this.progressBar1.Visible = false;
      // 
      // lbl_progress
      // 
      this.lbl_progress.Location = new System.Drawing.Point(12, 362);
      this.lbl_progress.Name = "lbl_progress";
      this.lbl_progress.Size = new System.Drawing.Size(196, 23);
      this.lbl_progress.TabIndex = 7;
      this.lbl_progress.Text = "Please Wait...";
      this.lbl_progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_progress.Visible = false;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tp_file_paths);
      this.tabControl1.Controls.Add(this.tp_dct_paths);
      this.tabControl1.Controls.Add(this.tp_split_combine);
      this.tabControl1.Location = new System.Drawing.Point(6, 39);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(729, 320);
      this.tabControl1.TabIndex = 8;
      this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabControl1_Selected);
      // 
      // tp_file_paths
      // 
      this.tp_file_paths.Controls.Add(this.dg_file_paths);
      this.tp_file_paths.Location = new System.Drawing.Point(4, 22);
      this.tp_file_paths.Name = "tp_file_paths";
      this.tp_file_paths.Padding = new System.Windows.Forms.Padding(3);
      this.tp_file_paths.Size = new System.Drawing.Size(721, 294);
      this.tp_file_paths.TabIndex = 0;
      this.tp_file_paths.Text = "Change File Paths";
      this.tp_file_paths.UseVisualStyleBackColor = true;
      // 
      // tp_dct_paths
      // 
      this.tp_dct_paths.Controls.Add(this.dg_dct_paths);
      this.tp_dct_paths.Location = new System.Drawing.Point(4, 22);
      this.tp_dct_paths.Name = "tp_dct_paths";
      this.tp_dct_paths.Padding = new System.Windows.Forms.Padding(3);
      this.tp_dct_paths.Size = new System.Drawing.Size(721, 294);
      this.tp_dct_paths.TabIndex = 1;
      this.tp_dct_paths.Text = "Change DCT Paths";
      this.tp_dct_paths.UseVisualStyleBackColor = true;
      // 
      // dg_dct_paths
      // 
      this.dg_dct_paths.DataMember = "";
      this.dg_dct_paths.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dg_dct_paths.Location = new System.Drawing.Point(6, 6);
      this.dg_dct_paths.Name = "dg_dct_paths";
      this.dg_dct_paths.Size = new System.Drawing.Size(708, 282);
      this.dg_dct_paths.TabIndex = 0;
      // 
      // tp_split_combine
      // 
      this.tp_split_combine.Controls.Add(this.label2);
      this.tp_split_combine.Controls.Add(this.btn_clear);
      this.tp_split_combine.Controls.Add(this.btn_split_reports);
      this.tp_split_combine.Controls.Add(this.dg_split_combine);
      this.tp_split_combine.Location = new System.Drawing.Point(4, 22);
      this.tp_split_combine.Name = "tp_split_combine";
      this.tp_split_combine.Size = new System.Drawing.Size(721, 294);
      this.tp_split_combine.TabIndex = 2;
      this.tp_split_combine.Text = "Split or Combine Reports";
      this.tp_split_combine.UseVisualStyleBackColor = true;
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Red;
      this.label2.Location = new System.Drawing.Point(138, 265);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(444, 23);
      this.label2.TabIndex = 9;
      this.label2.Text = "NB Existing Combined.REPXL and individual REPX files will be replaced";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.label2.UseMnemonic = false;
      // 
      // btn_clear
      // 
      this.btn_clear.Location = new System.Drawing.Point(617, 265);
      this.btn_clear.Name = "btn_clear";
      this.btn_clear.Size = new System.Drawing.Size(97, 23);
      this.btn_clear.TabIndex = 10;
      this.btn_clear.Text = "Clear";
      this.btn_clear.UseVisualStyleBackColor = true;
      this.btn_clear.Click += new System.EventHandler(this.Btn_clear_Click);
      // 
      // btn_split_reports
      // 
      this.btn_split_reports.Location = new System.Drawing.Point(6, 265);
      this.btn_split_reports.Name = "btn_split_reports";
      this.btn_split_reports.Size = new System.Drawing.Size(97, 23);
      this.btn_split_reports.TabIndex = 9;
      this.btn_split_reports.Text = "Split / Combine";
      this.btn_split_reports.UseVisualStyleBackColor = true;
      this.btn_split_reports.Click += new System.EventHandler(this.Btn_split_reports_Click);
      // 
      // dg_split_combine
      // 
      this.dg_split_combine.DataMember = "";
      this.dg_split_combine.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dg_split_combine.Location = new System.Drawing.Point(6, 6);
      this.dg_split_combine.Name = "dg_split_combine";
      this.dg_split_combine.Size = new System.Drawing.Size(708, 253);
      this.dg_split_combine.TabIndex = 0;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(741, 422);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.lbl_progress);
      this.Controls.Add(this.progressBar1);
      this.Controls.Add(this.btn_exit);
      this.Controls.Add(this.btn_PathChange);
      this.Controls.Add(this.btn_locate_library);
      this.Controls.Add(this.tb_library);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "RWLibrarian Programmers Utility";
      this.Load += new System.EventHandler(this.MainForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dg_file_paths)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tp_file_paths.ResumeLayout(false);
      this.tp_dct_paths.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dg_dct_paths)).EndInit();
      this.tp_split_combine.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dg_split_combine)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
