/*
 * Stand-in for the Crystal Reports viewer, a renderer that can't be had here: a plain control that
 * shows the table bound to the report it is given in a read-only grid docked in it.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView tabla = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            tabla.Dock = DockStyle.Fill;
            tabla.ReadOnly = true;
            tabla.AllowUserToAddRows = false;
            tabla.Name = "tabla";
            Controls.Add(tabla);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument informe = value as ReportDocument;
                tabla.DataSource = informe == null ? null : informe.DataSource;
            }
        }
    }
}
