/*
 * Shows a Crystal report of project states for one status id and two date strings. The constructor
 * stores these values before building the form. When the viewer loads, the report manager clears
 * its three working tables and refills them for that status and range. The resulting table is then
 * bound to a fresh CrystalReport4, which replaces the viewer's initial report.
 */
using System;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using BrinoVio.lib.vo;
using BrinoVio.lib.utils;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using BrinoVio.lib.dao;
using BrinoVio.lib.Manager;
using BrinoVio.bd;

namespace BrinoVio
{
    public class InformeEstadosProyectoFecha : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private CrystalReport4 CrystalReport41;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                (this.crystalReportViewer1.ReportSource as IDisposable)?.Dispose();
                this.CrystalReport41.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer over the whole form and wires its Load event; until that event runs,
        /// the viewer shows an unbound CrystalReport4.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrinoVio.InformeEstadosProyectoFecha));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CrystalReport41 = new BrinoVio.CrystalReport4();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.CrystalReport41;
            this.crystalReportViewer1.Size = new System.Drawing.Size(1006, 585);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // InformeEstadosProyectoFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 585);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InformeEstadosProyectoFecha";
            this.Text = "InformeEstadosProyectoFecha";
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        private int idEstado = 0;
        private String sFechaDesde;
        private String sFechaHasta;

        public InformeEstadosProyectoFecha(int idEst, String sDesde, String sHasta)
        {
            idEstado = idEst;
            sFechaDesde = sDesde;
            sFechaHasta = sHasta;
            InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

            InformeEstadosProyectoManager pInformeManager = new InformeEstadosProyectoManager();
            // The three deletes run before the inserts, so rows left from an earlier report do not
            // mix with this run's data.
            pInformeManager.DeleteTablaPrevia();
            pInformeManager.DeleteTablaA();
            pInformeManager.DeleteTablaInformeProyEstadoLanzar();
            pInformeManager.InsertarPrevia(idEstado);
            pInformeManager.InsertarA(idEstado);
            pInformeManager.InsertarInformeProyEstadoLanzar(sFechaDesde, sFechaHasta);

            CrystalReport4 rpt = new CrystalReport4();

            // The cast throws InvalidCastException if the manager returns a plain DataSet rather
            // than a gesproDataSet.
            gesproDataSet myDataSet = (gesproDataSet)pInformeManager.getInformeProyEstadoLanzar();
            rpt.SetDataSource(myDataSet.Tables["rptEstados_Proyecto"]);


            this.crystalReportViewer1.ReportSource = rpt;
        }


    }
}
