/*
 * Collects the data for a new task. Load binds the responsible-person combo to the user table from
 * UsuariosManager. Guardar checks that name, description and a selected user are present, then
 * builds a fresh TareaVO with hours, dates and a computed cost. It sets aceptar and closes. The
 * caller must test aceptar before using tarea: after Cancelar or after closing the window, aceptar
 * stays false and tarea stays null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BrinoVio.lib.vo;
using BrinoVio.lib.Manager;


namespace BrinoVio
{
    /// <summary>
    /// Ventana para crear una nueva Tarea de una Fase
    /// </summary>
    public class NuevaTarea : Form
    {
        //Tarea creada (sólo válida si aceptar es true)
        public TareaVO tarea;
        public bool aceptar = false;
        private DataSet dsUsuarios;

        private IContainer components = null;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private RichTextBox richTextBox1;
        private Label label3;
        private NumericUpDown numericUpDown1;
        private Label label4;
        private ComboBox cmbUsuario;
        private Label label5;
        private DateTimePicker dateTimePicker1;
        private Label label6;
        private DateTimePicker dateTimePicker2;
        private Button button1;
        private Button button2;


        public NuevaTarea()
        {
            InitializeComponent();
        }

        private void NuevaTarea_Load(object sender, EventArgs e)
        {
            //Obtenemos la información para rellenar el combo de los usuarios
            UsuariosManager um = new UsuariosManager();
            dsUsuarios = um.getUsuariosCombo();
            cmbUsuario.DataSource = dsUsuarios.Tables["Usuarios"];
            cmbUsuario.ValueMember = "Id";
            cmbUsuario.DisplayMember = "nombre";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Estimated hours are not checked, so 0 hours is accepted and gives a cost of 0.
            if (textBox1.Text == "" || richTextBox1.Text == "" || cmbUsuario.SelectedValue == null)
            {
                MessageBox.Show("Falta algún dato", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                tarea = new TareaVO();
                tarea.Nombre = textBox1.Text;
                tarea.Descripcion = richTextBox1.Text;
                // The decimal from the NumericUpDown is stored as a double. That is the same
                // conversion ModificarTarea uses, so hours entered in either form are treated the
                // same way.
                tarea.HorasEstimadas = (double)numericUpDown1.Value;
                tarea.IdResp = int.Parse(cmbUsuario.SelectedValue.ToString());
                tarea.FechaIniEstim = dateTimePicker1.Text;
                tarea.FechaFinEstim = dateTimePicker2.Text;
                // The cost equals the estimated hours times the value getSueldoUsuarios returns
                // for the chosen user. For example, 7.5 × 20 gives 150. This call runs before
                // aceptar is set, so if it throws, the form reports no acceptance.
                tarea.Coste_tarea = tarea.HorasEstimadas * new UsuariosManager().getSueldoUsuarios(tarea.IdResp);
                aceptar = true;
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.label3 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label4 = new Label();
            this.cmbUsuario = new ComboBox();
            this.label5 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label6 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.button1 = new Button();
            this.button2 = new Button();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nombre";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(120, 17);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(360, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descripción";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(120, 47);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(360, 60);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 122);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Horas estimadas";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Location = new Point(120, 119);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(119, 20);
            this.numericUpDown1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 152);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Responsable";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new Point(120, 149);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new Size(360, 21);
            this.cmbUsuario.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new Point(20, 182);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 30);
            this.label5.TabIndex = 8;
            this.label5.Text = "Fecha de inicio estimada";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(120, 182);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(119, 20);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new Point(265, 182);
            this.label6.Name = "label6";
            this.label6.Size = new Size(90, 30);
            this.label6.TabIndex = 10;
            this.label6.Text = "Fecha de fin estimada";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(361, 182);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(119, 20);
            this.dateTimePicker2.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new Point(160, 230);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 34);
            this.button1.TabIndex = 12;
            this.button1.Text = "Guardar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(270, 230);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 34);
            this.button2.TabIndex = 13;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // NuevaTarea
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(505, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbUsuario);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NuevaTarea";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nueva Tarea";
            this.Load += new EventHandler(this.NuevaTarea_Load);
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
