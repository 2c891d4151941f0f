/*
 * Shows the Crystal report of the hours one employee booked, on one project (9999: every project)
 * and between two month/day/year dates (every date when they are empty). When the viewer loads,
 * the manager reads the bookings and their table is bound to a new CrystalReport5.
 */
using System;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BrinoVio.lib.Manager;

namespace BrinoVio
{
    public class InformeHorasUsuarioProyectoFecha : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The form owns the report made when the viewer loaded. If Load never ran,
            // ReportSource is null, so the cast yields null and nothing is disposed.
            if (disposing)
            {
                (this.crystalReportViewer1.ReportSource as IDisposable)?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1006, 585);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // InformeHorasUsuarioProyectoFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 585);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "InformeHorasUsuarioProyectoFecha";
            this.Text = "Horas Imputadas por Empleado";
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        /// <summary>
        /// The four filters are only stored here. They are passed unchanged to the manager once the
        /// viewer loads.
        /// </summary>
        private int idUsuario;
        private int idProyecto;
        private String sFechaDesde;
        private String sFechaHasta;

        public InformeHorasUsuarioProyectoFecha(int idUsu, int idProy, String sDesde, String sHasta)
        {
            idUsuario = idUsu;
            idProyecto = idProy;
            sFechaDesde = sDesde;
            sFechaHasta = sHasta;
            InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            InformeHorasUsuarioProyectoFechaManager pInformeManager = new InformeHorasUsuarioProyectoFechaManager();
            DataSet myDataSet = pInformeManager.getHorasUsuarioProyectoFecha(idUsuario, idProyecto, sFechaDesde, sFechaHasta);

            CrystalReport5 rpt = new CrystalReport5();
            // The table name must match the one the manager fills. An unknown name gives a null
            // table, and the viewer's grid then shows nothing.
            rpt.SetDataSource(myDataSet.Tables["rptHorasImpuatadasUsuarioProyectoFecha"]);
            // The viewer's setter copies the report's table into its grid at this moment, so
            // SetDataSource must come before this assignment.
            this.crystalReportViewer1.ReportSource = rpt;
        }
    }
}
