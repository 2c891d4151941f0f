/*
 * Stand-in for the Crystal Reports engine, a renderer that can't be had here: a report only keeps
 * the table bound to it, which the stand-in viewer shows.
 */
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
