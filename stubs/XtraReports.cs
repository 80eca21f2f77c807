// Plain stand-in for DevExpress XtraReports (namespace DevExpress.XtraReports.UI): report libraries and
// report layouts as small XML files of this stand-in's own; no rendering. The formats are in README.md.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Clarion.Data;

namespace DevExpress.XtraReports.UI
{
    public class LibraryItem
    {
        public string Name { get; set; }

        /// <summary>The report's layout, as XtraReport.SaveLayout writes it.</summary>
        public string Report { get; set; }
    }

    /// <summary>A .repxl file: &lt;ReportLibrary&gt;&lt;LibraryItems&gt; with a &lt;LibraryItem Name="…"&gt; holding each layout.</summary>
    public class ReportLibrary
    {
        private readonly XmlDocument m_document = new XmlDocument();
        private string m_path;

        public List<LibraryItem> LibraryItems { get; } = new List<LibraryItem>();
        public bool IsDirty { get; set; }

        public static ReportLibrary LoadRepxLibrary(string path)
        {
            ReportLibrary library = new ReportLibrary();
            library.m_path = path;
            library.m_document.Load(path);
            foreach (XmlElement item in library.m_document.SelectNodes("ReportLibrary/LibraryItems/LibraryItem"))
            {
                library.LibraryItems.Add(new LibraryItem { Name = item.GetAttribute("Name"), Report = item.InnerXml });
            }
            return library;
        }

        public void AddReport(XtraReport report)
        {
            XmlElement item = m_document.CreateElement("LibraryItem");
            item.SetAttribute("Name", report.Name);
            item.InnerXml = report.Layout().OuterXml;
            m_document.SelectSingleNode("ReportLibrary/LibraryItems").AppendChild(item);
            LibraryItems.Add(new LibraryItem { Name = report.Name, Report = item.InnerXml });
            IsDirty = true;
        }

        /// <summary>Writes the library back to the file that it was loaded from.</summary>
        public void Save()
        {
            m_document.Save(m_path);
            IsDirty = false;
        }
    }

    /// <summary>A report layout: &lt;XtraReport Name="…"&gt;&lt;DataAdapter&gt;&lt;XmlViewDescriptor&gt;view&lt;/XmlViewDescriptor&gt;&lt;/DataAdapter&gt;…</summary>
    public class XtraReport
    {
        private readonly XmlDocument m_layout = new XmlDocument();

        public string Name { get; set; }
        public object DataAdapter { get; set; }

        public void LoadLayout(Stream stream)
        {
            m_layout.Load(stream);
            Name = m_layout.DocumentElement.GetAttribute("Name");
            DataAdapter = new DynFileAdapter { XmlViewDescriptor = ViewDescriptor().InnerXml };
        }

        public void SaveLayout(string path)
        {
            Layout().Save(path);
        }

        // The layout as loaded, with the current Name and data adapter.
        internal XmlDocument Layout()
        {
            m_layout.DocumentElement.SetAttribute("Name", Name);
            ViewDescriptor().InnerXml = ((DynFileAdapter)DataAdapter).XmlViewDescriptor;
            return m_layout;
        }

        private XmlNode ViewDescriptor()
        {
            return m_layout.SelectSingleNode("XtraReport/DataAdapter/XmlViewDescriptor");
        }
    }
}
