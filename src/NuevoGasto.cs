/*
 * Collects a concept, a description and an amount for a new project expense, and on save builds a
 * GastoVO for whoever opened the dialog. After the form closes, the caller reads aceptar and reads
 * gasto only if aceptar is true. Closing through Cancelar or the window frame leaves aceptar
 * false. The description may be left empty, but the concept and the amount may not.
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
    /// Ventana para crear un nuevo Gasto de un Proyecto
    /// </summary>
    public class NuevoGasto : Form
    {
        //Gasto creado (sólo válido si aceptar es true)
        public GastoVO gasto;
        /// <summary>
        /// Becomes true only at the end of a successful button1_Click, so any other way of closing
        /// the form reads as a cancel.
        /// </summary>
        public bool aceptar = false;

        private IContainer components = null;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private RichTextBox richTextBox1;
        private Label label3;
        private TextBox textBox2;
        private Label label4;
        private Button button1;
        private Button button2;


        public NuevoGasto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: first that neither field is empty, then that Valor parses as a
        /// double in the current culture's number format. A failed check shows a message and keeps
        /// the dialog open with the user's input intact. gasto is created and aceptar set only when
        /// both checks pass.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double valor;
            if (textBox1.Text == "" || textBox2.Text == "")
            {
                MessageBox.Show("Falta algún dato", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!double.TryParse(textBox2.Text, out valor))
            {
                MessageBox.Show("El texto correspondiente al campo VALOR tiene un formato incorrecto", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                gasto = new GastoVO();
                gasto.Concepto = textBox1.Text;
                gasto.Descripcion = richTextBox1.Text;
                gasto.Valor = valor;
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

        /// <summary>
        /// textBox1 (Concepto) is capped at 50 characters and textBox2 (Valor) at 10. button1 and
        /// button2 are the only controls wired to handlers, for saving and cancelling.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.label4 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Concepto";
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
            this.label3.Size = new Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Valor";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(120, 119);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(119, 20);
            this.textBox2.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(245, 122);
            this.label4.Name = "label4";
            this.label4.Size = new Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "€";
            // 
            // button1
            // 
            this.button1.Location = new Point(160, 160);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 34);
            this.button1.TabIndex = 7;
            this.button1.Text = "Guardar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(270, 160);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 34);
            this.button2.TabIndex = 8;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // NuevoGasto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(505, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NuevoGasto";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nuevo Gasto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
