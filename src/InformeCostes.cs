/*
 * Shows a Crystal cost report for one project. The project id is stored before the form is built.
 * When the viewer loads, the manager empties its estimated and booked working tables, fills the
 * estimated data for that project and then the booked user data. The rptCoste_Proyecto table of
 * the returned data set is bound to a new CrystalReport1, which replaces the viewer's initial
 * report.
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
    public class InformeCostes : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private CrystalReport1 CrystalReport11;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                (this.crystalReportViewer1.ReportSource as IDisposable)?.Dispose();
                this.CrystalReport11.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrinoVio.InformeCostes));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CrystalReport11 = new BrinoVio.CrystalReport1();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.CrystalReport11;
            this.crystalReportViewer1.Size = new System.Drawing.Size(801, 598);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // InformeCostes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 598);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InformeCostes";
            this.Text = "InformeCostes";
            this.Load += new System.EventHandler(this.InformeCostes_Load);
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        private int idProyecto = 0;

        public InformeCostes(int id)
        {
            idProyecto = id;
            InitializeComponent();
        }
        private void InformeCostes_Load(object sender, EventArgs e)
        {

        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            BrinoVio.lib.Manager.InformeCostesProyectoManager pInformeManager = new InformeCostesProyectoManager();
            // The deletes come first, so rows from an earlier report are cleared before this
            // project's data is inserted.
            pInformeManager.DeleteDatosProyectoEstimados();
            pInformeManager.DeleteDatosUsuarioImputados();
            pInformeManager.InsertarDatosProyectoEstimados(idProyecto);
            pInformeManager.InsertarDatosUsuarioImputados();

            CrystalReport1 rpt = new CrystalReport1();

            // The cast throws InvalidCastException if the manager returns a plain DataSet rather
            // than a QuarevelDataSet.
            QuarevelDataSet myDataSet = (QuarevelDataSet)pInformeManager.getDatosCostesProyecto();
            rpt.SetDataSource(myDataSet.Tables["rptCoste_Proyecto"]);


            this.crystalReportViewer1.ReportSource = rpt;
        }

    }
}
