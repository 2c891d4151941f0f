/*
 * Report launcher form: pick a person, one of that person's projects or the added all-projects
 * entry, and optionally a date range, then open an InformeHorasUsuarioProyectoFecha window with
 * those values. Load fills the person list and the first person's projects before clearing
 * bPrimeraVez, and from then on changing the person rebuilds the project list. Dates are read from
 * the pickers' values, checked for order and passed as month/day/year strings, or passed as two
 * empty strings when the no-dates box is ticked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using BrinoVio.lib.Manager;
using System.Data;
using System.Globalization;

namespace BrinoVio
{
    public class InformeHorasImputadasUsuarioProyFecha : Form
    {
        private DataSet dsUsuarios;
        private System.Windows.Forms.Button cmdMostrar;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkNoFechas;
        /// <summary>
        /// Stays true until Load has filled both lists, so comboBox1_SelectedValueChanged ignores
        /// the change events raised while Load binds the person list.
        /// </summary>
        private bool bPrimeraVez = true;

        //Required designer variable.
        private System.ComponentModel.IContainer components = null;


        public InformeHorasImputadasUsuarioProyFecha()
        {
            InitializeComponent();

        }


        private void InformeHorasImputadasUsuarioProyFecha_Load(object sender, EventArgs e)
        {
            UsuariosManager uMan = new UsuariosManager();

            dsUsuarios = uMan.getUsuariosCombo();
            comboBox1.DataSource = dsUsuarios.Tables["Usuarios"];
            comboBox1.ValueMember = "Id";
            comboBox1.DisplayMember = "nombre";

            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;

                UsuariosManager emp = new UsuariosManager();
                DataSet dsProyectos = emp.getProyectosUsuariosCombo(Int32.Parse(comboBox1.SelectedValue.ToString()));

                DataRow drTodos = dsProyectos.Tables["ProyectosUsuarios"].NewRow();

                drTodos["id"] = 9999;
                drTodos["nombre"] = "Todos los Proyectos";

                dsProyectos.Tables["ProyectosUsuarios"].Rows.Add(drTodos);
                comboBox2.DataSource = dsProyectos.Tables["ProyectosUsuarios"];

                // ValueMember Id finds the column written above as id because DataTable column
                // lookups ignore case.
                comboBox2.ValueMember = "Id";
                comboBox2.DisplayMember = "nombre";


                if (comboBox2.Items.Count > 0)
                    comboBox2.SelectedIndex = 0;
            }

            dateTimePicker1.Value = new DateTime(2000, 1, 1);
            dateTimePicker1.Text = "";
            dateTimePicker2.Text = null;
            // From here on, changing the person reloads the project list.
            bPrimeraVez = false;

            chkNoFechas.Checked = false;
            // Both pickers start at today, so an untouched range runs from today to today.
            dateTimePicker1.Value = System.DateTime.Today;
            dateTimePicker2.Value = System.DateTime.Today;
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            // Selects the all-projects row by its id, so the default report covers every project.
            if (comboBox2.Items.Count > 0) comboBox2.SelectedValue = 9999;


            
        }


        /// <summary>
        /// Rebuilds the project list for the newly chosen person with the same 9999 all-projects
        /// row and selects it, so no project of the previous person stays selected.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!bPrimeraVez)
            {
                UsuariosManager emp = new UsuariosManager();
                DataSet dsProyectos = emp.getProyectosUsuariosCombo(Int32.Parse(comboBox1.SelectedValue.ToString()));

                DataRow drTodos = dsProyectos.Tables["ProyectosUsuarios"].NewRow();

                drTodos["id"] = 9999;
                drTodos["nombre"] = "Todos los Proyectos";

                dsProyectos.Tables["ProyectosUsuarios"].Rows.Add(drTodos);
                comboBox2.DataSource = dsProyectos.Tables["ProyectosUsuarios"];

                comboBox2.ValueMember = "Id";
                comboBox2.DisplayMember = "nombre";

                if (comboBox2.Items.Count > 0)
                    comboBox2.SelectedValue = 9999;
            }
        }

        private void cmdMostrar_Click(object sender, EventArgs e)
        {
            string dateFrom = "";
            string dateTo = "";
            
            if (chkNoFechas.Checked)
                dateFrom = "";
            else{
                // dateTimePicker2 is the from date and dateTimePicker1 the to date, matching the
                // Fecha desde and Fecha hasta labels beside them.
                dateFrom = dateTimePicker2.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                dateTo = dateTimePicker1.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }

            if (!dateFrom.Equals(""))
            {
                // The text is read as a two-digit day at offset 0, a two-digit month at 3 and a
                // four-digit year at 6, and rewritten month first.
                string dia = dateFrom.Substring(0, 2); 
                string mes = dateFrom.Substring(3, 2); 
                string anyo = dateFrom.Substring(6, 4);

                dateFrom = mes + "/" + dia + "/" + anyo;

                // Year, month and day joined in that order give an eight-digit number whose order
                // is calendar order, so comparing the two numbers compares the dates.
                long fechaInicial = Int64.Parse(anyo + mes + dia);

                dia = dateTo.Substring(0, 2); 
                mes = dateTo.Substring(3, 2); 
                anyo = dateTo.Substring(6, 4);

                dateTo = mes + "/" + dia + "/" + anyo;
                long fechaFinal = Int64.Parse(anyo + mes + dia);

                // A start later than the end shows a message and returns without opening the
                // report; equal dates are allowed.
                if (fechaInicial > fechaFinal)
                {
                    MessageBox.Show("La fecha origen es posterior a la fecha destino", "", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Passes the person id, the project id (9999 for all projects) and the two date
            // strings, which are both empty when dates are not filtered.
            InformeHorasUsuarioProyectoFecha informe = new InformeHorasUsuarioProyectoFecha(
                                                    Int32.Parse(comboBox1.SelectedValue.ToString()),
                                                    Int32.Parse(comboBox2.SelectedValue.ToString()),
                                                    dateFrom, dateTo);
            // Shown without blocking, so this form stays open to launch more reports.
            informe.Show();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// The pickers are only disabled; cmdMostrar_Click decides from Checked alone whether their
        /// values are used.
        /// </summary>
        private void chkNoFechas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNoFechas.Checked) {
                dateTimePicker1.Enabled = false;
                dateTimePicker2.Enabled = false;
            }
            else {
                dateTimePicker1.Enabled = true;
                dateTimePicker2.Enabled = true;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformeHorasImputadasUsuarioProyFecha));
            this.cmdMostrar = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.chkNoFechas = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmdMostrar
            // 
            this.cmdMostrar.Location = new System.Drawing.Point(114, 155);
            this.cmdMostrar.Name = "cmdMostrar";
            this.cmdMostrar.Size = new System.Drawing.Size(97, 34);
            this.cmdMostrar.TabIndex = 6;
            this.cmdMostrar.Text = "Lanzar Informe";
            this.cmdMostrar.UseVisualStyleBackColor = true;
            this.cmdMostrar.Click += new System.EventHandler(this.cmdMostrar_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(104, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(341, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Usuario";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(104, 58);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(341, 21);
            this.comboBox2.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Proyecto";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(104, 97);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(118, 20);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(327, 97);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(118, 20);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(247, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 92;
            this.label6.Text = "Fecha hasta:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 16);
            this.label5.TabIndex = 91;
            this.label5.Text = "Fecha desde:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(281, 155);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 34);
            this.button1.TabIndex = 7;
            this.button1.Text = "Salir";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkNoFechas
            // 
            this.chkNoFechas.AutoSize = true;
            this.chkNoFechas.Location = new System.Drawing.Point(104, 132);
            this.chkNoFechas.Name = "chkNoFechas";
            this.chkNoFechas.Size = new System.Drawing.Size(118, 17);
            this.chkNoFechas.TabIndex = 5;
            this.chkNoFechas.Text = "No filtrar por fechas";
            this.chkNoFechas.UseVisualStyleBackColor = true;
            this.chkNoFechas.CheckedChanged += new System.EventHandler(this.chkNoFechas_CheckedChanged);
            // 
            // InformeHorasImputadasUsuarioProyFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 201);
            this.Controls.Add(this.chkNoFechas);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdMostrar);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InformeHorasImputadasUsuarioProyFecha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Horas por Empleado";
            this.Load += new System.EventHandler(this.InformeHorasImputadasUsuarioProyFecha_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
