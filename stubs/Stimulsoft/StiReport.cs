// Stand-in for Stimulsoft.Report.StiReport (a report engine, not served by NuGet): a plain
// stand-in that loads a report file (.mrt, XML) and checks it on Compile. It renders nothing.
using System;
using System.Xml;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private XmlDocument _template;

        /// <summary>Reads the report template; a missing or malformed file throws.</summary>
        public void Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            _template = doc;
        }

        /// <summary>There is no engine to compile for: only a loaded template is required.</summary>
        public void Compile()
        {
            if (_template == null) throw new InvalidOperationException("No report is loaded.");
        }
    }
}
