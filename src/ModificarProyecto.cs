/*
 * Edits one existing project in a modal Windows Forms window. On Load it reads the project row,
 * fills the state, employee and client combo boxes, and builds an in-memory ProyectoVO whose phase
 * list (each phase with its tasks) and expense list back the two grids. The toolbar buttons and
 * grid double-clicks change only that in-memory object: they open the phase and expense dialogs
 * and tag phases with an action code ("N" loaded, "A" added, "M" modified, "E" marked for
 * removal). Only the Guardar handler writes to storage: it copies the header fields into the same
 * object, deletes the project's stored expenses and then hands the object to the project manager.
 */
namespace BrinoVio
{
    using BrinoVio.lib.Manager;
    using BrinoVio.lib.vo;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The form's working state is proyecto plus idProy. Every phase or expense handler reads the
    /// grid's current row, takes its hidden id column and looks that id up in proyecto's lists.
    /// Because of this, IdFase and IdGasto must stay among the bound properties even though they
    /// are hidden.
    /// </summary>
    public class ModificarProyecto : Form
    {
        private Button button1;
        private Button button2;
        private Button cmdCancelar;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private DataGridView dataFases;
        private DataGridView dataGastos;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker4;
        /// <summary>
        /// These three data sets are the combo boxes' data sources; they are filled in the Load
        /// handler and stay referenced for the form's lifetime.
        /// </summary>
        private DataSet dsClientes;
        private DataSet dsEstados;
        private DataSet dsUsuarios;
        private IContainer components = null;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// This is the key of the project being edited. It is used for every lookup on Load and for
        /// the delete and update calls on save.
        /// </summary>
        private int idProy;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private NumericUpDown numericUpDown1;
        /// <summary>
        /// This is the next temporary id for a phase added here. It starts at -1 and counts down,
        /// so the first new phase gets -1 and the second gets -2, and each new row still has its
        /// own IdFase for the grid lookups.
        /// </summary>
        private int ordenFases = -1;
        /// <summary>
        /// This is the same countdown as ordenFases, applied to expenses added through
        /// toolStripButton5.
        /// </summary>
        private int ordenGastos = -1;
        /// <summary>
        /// The in-memory project shared by all handlers. Load fills its phases, expenses,
        /// HorasReales and PrecioReal, the toolbar handlers edit its lists, and button2_Click fills
        /// the remaining fields before saving it.
        /// </summary>
        private ProyectoVO proyecto;
        private RichTextBox richTextBox1;
        private TextBox textBox7;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox txtProyecto;

        /// <summary>
        /// This only stores the id and creates an empty ProyectoVO. All reading of stored data
        /// waits for the Load event, so the form must be shown before proyecto holds anything.
        /// </summary>
        public ModificarProyecto(int idProyecto)
        {
            this.idProy = idProyecto;
            this.proyecto = new ProyectoVO();
            this.InitializeComponent();
        }

        /// <summary>
        /// This saves the project. It first requires name, price and all three combo texts to be
        /// non-empty, and the state and employee combos to have a bound value. After that, the
        /// price text must parse as a double.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A typed combo text that matches no bound item leaves SelectedValue null, which is
            // why comboBox1 and comboBox2 are also checked on their value and not only their text.
            if ((((this.txtProyecto.Text == "") || (this.textBox7.Text == "")) || ((this.comboBox1.Text == "") || (this.comboBox2.Text == ""))) || (this.comboBox3.Text == "")
                || (this.comboBox1.SelectedValue == null) || (this.comboBox2.SelectedValue == null))
            {
                MessageBox.Show("Falta algún dato del Proyecto", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The price box is shown with "#,##0.00", so after Load it holds group separators,
                // e.g. 1234.5 appears as "1,234.50" under an English culture. double.Parse accepts
                // thousands separators by default, so that text passes here and parses back to
                // 1234.5 in the same culture.
                if (!this.pasableADouble(this.textBox7.Text))
                {
                    MessageBox.Show("El texto correspondiente al campo PRECIO ESTIMADO tiene un formato incorrecto", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.proyecto.Nombre = this.txtProyecto.Text;
                    // The combo values are the "Id" columns of the bound tables, turned into ints
                    // through their string form.
                    this.proyecto.Cliente = int.Parse(this.comboBox3.SelectedValue.ToString());
                    this.proyecto.Estado = int.Parse(this.comboBox1.SelectedValue.ToString());
                    this.proyecto.Usuario = int.Parse(this.comboBox2.SelectedValue.ToString());
                    this.proyecto.Descripcion = this.richTextBox1.Text;
                    // Dates are stored as the pickers' Short-format display text, so their shape
                    // follows the current culture.
                    this.proyecto.FechaIniEstim = this.dateTimePicker2.Text;
                    this.proyecto.FechaFinEstim = this.dateTimePicker1.Text;
                    this.proyecto.HorasEstim = (double)this.numericUpDown1.Value;
                    this.proyecto.PrecioEstim = double.Parse(this.textBox7.Text);
                    this.proyecto.FechaIniReal = this.dateTimePicker3.Text;
                    this.proyecto.FechaFinReal = this.dateTimePicker4.Text;
                    // Phases and expenses are not copied here; they are already in proyecto from
                    // Load and the toolbar handlers.
                    GastosManager gastosManager = new GastosManager();
                    ProyectosManager proyectosManager = new ProyectosManager();
                    try
                    {
                        // The stored expenses for this project are deleted before updateProyecto
                        // receives the object with its full in-memory expense list.
                        gastosManager.deleteGastosProyecto(this.idProy);
                        proyectosManager.updateProyecto(this.idProy, this.proyecto);
                    }
                    catch (Exception exception)
                    {
                        // A failure in either call is only reported. The form still closes on the
                        // next line, so the edits in memory are discarded.
                        MessageBox.Show(exception.Message, "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this.Close();
                }
            }
        }

        /// <summary>
        /// This closes without saving; nothing in proyecto has been written yet.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A double-click on a phase row acts like the Modificar button. The handler ignores its
        /// arguments and works on the grid's CurrentRow.
        /// </summary>
        private void dataFases_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.toolStripButton2_Click(sender, e);
        }

        /// <summary>
        /// A double-click on an expense row acts like the expense Modificar button, again by way of
        /// CurrentRow.
        /// </summary>
        private void dataGastos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.toolStripButton6_Click(sender, e);
        }

        /// <summary>
        /// This disposes the designer's component container, if one was created, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This builds the layout. It wires Guardar (button2) to button2_Click, Cancelar and both
        /// Salir buttons to Close, both grids' double-clicks to their Modificar handlers, and Load
        /// to ModificarProyecto_Load. Both grids are set to read-only, single-row and full-row
        /// selection, so CurrentRow always identifies exactly one item. The hours spinner takes 1
        /// to 5000 with two decimals in steps of 0.25, so a stored horas_estim outside that range
        /// makes the assignment in Load throw.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModificarProyecto));
            this.groupBox1 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.dataFases = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.dataGastos = new DataGridView();
            this.label9 = new Label();
            this.textBox7 = new TextBox();
            this.label8 = new Label();
            this.button1 = new Button();
            this.numericUpDown1 = new NumericUpDown();
            this.label7 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.label6 = new Label();
            this.label5 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.comboBox2 = new ComboBox();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.txtProyecto = new TextBox();
            this.label3 = new Label();
            this.groupBox3 = new GroupBox();
            this.dateTimePicker3 = new DateTimePicker();
            this.dateTimePicker4 = new DateTimePicker();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.comboBox3 = new ComboBox();
            this.cmdCancelar = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.dataFases).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize) this.dataGastos).BeginInit();
            this.numericUpDown1.BeginInit();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Controls.Add(this.dataFases);
            this.groupBox1.Location = new Point(0x25, 0xa8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2a1, 0x85);
            this.groupBox1.TabIndex = 0x60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fases";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.toolStrip1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Top;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImeMode = ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton4 });
            this.toolStrip1.Location = new Point(0x10, 14);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(0x243, 0x2d);
            this.toolStrip1.TabIndex = 0x41;
            this.toolStrip1.Text = "toolStrip7";
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = (Image) resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(60, 0x2d);
            this.toolStripButton1.Text = "&Nuevo";
            this.toolStripButton1.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Accedemos al menu de agregar trabajador";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Image = (Image) resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(60, 0x2d);
            this.toolStripButton2.Text = "&Modificar";
            this.toolStripButton2.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Accedemos a la modificación de los datos del trabajador seleccionado";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.Image = (Image) resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(60, 0x2d);
            this.toolStripButton3.Text = "&Eliminar";
            this.toolStripButton3.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Eliminamos los datos del trabajador seleccionado";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x2d);
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.Image = (Image) resources.GetObject("toolStripButton4.Image");
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(60, 0x2d);
            this.toolStripButton4.Text = "&Salir";
            this.toolStripButton4.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.dataFases.AllowUserToAddRows = false;
            this.dataFases.AllowUserToDeleteRows = false;
            this.dataFases.AllowUserToResizeRows = false;
            DataGridViewCellStyle style = new DataGridViewCellStyle {
                BackColor = Color.Silver
            };
            this.dataFases.AlternatingRowsDefaultCellStyle = style;
            this.dataFases.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataFases.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dataFases.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataFases.Location = new Point(0x15, 0x40);
            this.dataFases.MultiSelect = false;
            this.dataFases.Name = "dataFases";
            this.dataFases.ReadOnly = true;
            this.dataFases.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataFases.Size = new Size(0x274, 0x3d);
            this.dataFases.StandardTab = true;
            this.dataFases.TabIndex = 10;
            this.dataFases.CellDoubleClick += new DataGridViewCellEventHandler(this.dataFases_CellDoubleClick);
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(700, 0x90);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x10, 0x10);
            this.label9.TabIndex = 0x5f;
            this.label9.Text = "€";
            this.textBox7.Location = new Point(0x25d, 0x8d);
            this.textBox7.MaxLength = 10;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(0x5c, 20);
            this.textBox7.TabIndex = 9;
            this.label8.Location = new Point(0x223, 0x88);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3a, 0x1f);
            this.label8.TabIndex = 0x5d;
            this.label8.Text = "Precio proyecto";
            this.button1.Location = new Point(0x14d, 0x36f);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x22);
            this.button1.TabIndex = 0x62;
            this.button1.Text = "Guardar";
            this.button1.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Controls.Add(this.dataGastos);
            this.groupBox2.Location = new Point(0x25, 0x134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x2a1, 0x88);
            this.groupBox2.TabIndex = 0x61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gastos";
            this.toolStrip2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Top;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.ImeMode = ImeMode.NoControl;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripSeparator2, this.toolStripButton8 });
            this.toolStrip2.Location = new Point(0x10, 13);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = ToolStripRenderMode.System;
            this.toolStrip2.Size = new Size(0x243, 0x30);
            this.toolStrip2.TabIndex = 0x41;
            this.toolStrip2.Text = "toolStrip7";
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.Image = (Image) resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(60, 0x2d);
            this.toolStripButton5.Text = "&Nuevo";
            this.toolStripButton5.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Accedemos al menu de agregar trabajador";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.Image = (Image) resources.GetObject("toolStripButton6.Image");
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(60, 0x2d);
            this.toolStripButton6.Text = "&Modificar";
            this.toolStripButton6.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton6.ToolTipText = "Accedemos a la modificación de los datos del trabajador seleccionado";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.Image = (Image) resources.GetObject("toolStripButton7.Image");
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(60, 0x2d);
            this.toolStripButton7.Text = "&Eliminar";
            this.toolStripButton7.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Eliminamos los datos del trabajador seleccionado";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x30);
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.Image = (Image) resources.GetObject("toolStripButton8.Image");
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(60, 0x2d);
            this.toolStripButton8.Text = "&Salir";
            this.toolStripButton8.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton8.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            this.dataGastos.AllowUserToAddRows = false;
            this.dataGastos.AllowUserToDeleteRows = false;
            this.dataGastos.AllowUserToResizeRows = false;
            style = new DataGridViewCellStyle {
                BackColor = Color.Silver
            };
            this.dataGastos.AlternatingRowsDefaultCellStyle = style;
            this.dataGastos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGastos.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dataGastos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGastos.Location = new Point(0x15, 0x40);
            this.dataGastos.MultiSelect = false;
            this.dataGastos.Name = "dataGastos";
            this.dataGastos.ReadOnly = true;
            this.dataGastos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGastos.Size = new Size(0x272, 0x42);
            this.dataGastos.StandardTab = true;
            this.dataGastos.TabIndex = 11;
            this.dataGastos.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGastos_CellDoubleClick);
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Increment = new decimal(new int[] { 0x19, 0, 0, 0x20000 });
            this.numericUpDown1.Location = new Point(0x1e2, 0x8c);
            this.numericUpDown1.Maximum = new decimal(new int[] { 0x1388, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(0x31, 20);
            this.numericUpDown1.TabIndex = 8;
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label7.Location = new Point(0x19c, 0x88);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3d, 30);
            this.label7.TabIndex = 0x5b;
            this.label7.Text = "Horas estimadas";
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(120, 140);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(0x5b, 20);
            this.dateTimePicker2.TabIndex = 6;
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(0x135, 140);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(0x5b, 20);
            this.dateTimePicker1.TabIndex = 7;
            this.label6.Location = new Point(0xe4, 0x88);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, 30);
            this.label6.TabIndex = 0x58;
            this.label6.Text = "Fecha de fin estimada";
            this.label5.Location = new Point(0x22, 0x88);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 30);
            this.label5.TabIndex = 0x57;
            this.label5.Text = "Fecha de inicio estimada";
            this.richTextBox1.Location = new Point(0x67, 0x56);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(572, 0x26);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x22, 0x56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3f, 13);
            this.label4.TabIndex = 0x55;
            this.label4.Text = "Descripción";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(340, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x72, 13);
            this.label2.TabIndex = 0x54;
            this.label2.Text = "Empleado responsable";
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(460, 0x34);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(0xf4, 0x15);
            this.comboBox2.TabIndex = 4;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x39, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 0x52;
            this.label1.Text = "Estado";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0x67, 0x34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(190, 0x15);
            this.comboBox1.TabIndex = 3;
            this.txtProyecto.Location = new Point(0x67, 13);
            this.txtProyecto.MaxLength = 50;
            this.txtProyecto.Name = "txtProyecto";
            this.txtProyecto.Size = new Size(0x17b, 20);
            this.txtProyecto.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2d, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2c, 13);
            this.label3.TabIndex = 0x4f;
            this.label3.Text = "Nombre";
            this.groupBox3.Controls.Add(this.dateTimePicker3);
            this.groupBox3.Controls.Add(this.dateTimePicker4);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new Point(0x25, 450);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x2a1, 0x2e);
            this.groupBox3.TabIndex = 0x63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos Reales";
            this.dateTimePicker3.Format = DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new Point(170, 0x11);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new Size(0x76, 20);
            this.dateTimePicker3.TabIndex = 12;
            this.dateTimePicker4.Format = DateTimePickerFormat.Short;
            this.dateTimePicker4.Location = new Point(0x1f5, 0x11);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new Size(0x76, 20);
            this.dateTimePicker4.TabIndex = 13;
            this.label10.Location = new Point(0x192, 0x15);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x62, 11);
            this.label10.TabIndex = 0x5c;
            this.label10.Text = "Fecha de fin real";
            this.label11.Location = new Point(0x3b, 0x15);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x69, 15);
            this.label11.TabIndex = 0x5b;
            this.label11.Text = "Fecha de inicio real";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0x1ed, 20);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x27, 13);
            this.label12.TabIndex = 0x65;
            this.label12.Text = "Cliente";
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(0x21a, 12);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(0xa6, 0x15);
            this.comboBox3.TabIndex = 2;
            this.cmdCancelar.Location = new Point(410, 0x1fb);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new Size(0x4b, 0x22);
            this.cmdCancelar.TabIndex = 15;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.button2.Location = new Point(0x102, 0x1fb);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4b, 0x22);
            this.button2.TabIndex = 14;
            this.button2.Text = "Guardar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ef, 0x224);
            base.Controls.Add(this.cmdCancelar);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.comboBox3);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.textBox7);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.numericUpDown1);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.dateTimePicker2);
            base.Controls.Add(this.dateTimePicker1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.comboBox2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.comboBox1);
            base.Controls.Add(this.txtProyecto);
            base.Controls.Add(this.label3);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "ModificarProyecto";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Modificar los datos del Proyecto";
            base.Load += new EventHandler(this.ModificarProyecto_Load);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.dataFases).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize) this.dataGastos).EndInit();
            this.numericUpDown1.EndInit();
            this.groupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This loads the project row, fills the controls and combos, then builds proyecto's phases
        /// (with their tasks) and expenses and binds the grids. A row with id equal to idProy must
        /// exist, because rowArray[0] is read without a check and an empty result throws.
        /// </summary>
        private void ModificarProyecto_Load(object sender, EventArgs e)
        {
            UsuarioVO uvo = null;
            ProyectosManager proyectosManager = new ProyectosManager();
            DataSet dsProyectos = proyectosManager.findProyectos("id", true, this.idProy.ToString());
            DataRow[] rowArray = dsProyectos.Tables["Proyectos"].Select("id = " + this.idProy);
            this.txtProyecto.Text = rowArray[0]["nombre"].ToString();
            // The price is parsed back from the stored value and shown with two decimals and group
            // separators, e.g. 2500 becomes "2,500.00" under an English culture.
            double precioEstim = double.Parse(rowArray[0]["precio_estim"].ToString());
            this.textBox7.Text = precioEstim.ToString("#,##0.00");
            this.richTextBox1.Text = rowArray[0]["descripcion"].ToString();
            this.dateTimePicker2.Text = rowArray[0]["fecha_ini_estim"].ToString();
            this.dateTimePicker1.Text = rowArray[0]["fecha_fin_estim"].ToString();
            this.dateTimePicker3.Text = rowArray[0]["fecha_ini_real"].ToString();
            this.dateTimePicker4.Text = rowArray[0]["fecha_fin_real"].ToString();
            int idCliente = int.Parse(rowArray[0]["cliente"].ToString());
            int idUsuario = int.Parse(rowArray[0]["usuario"].ToString());
            int idEstado = int.Parse(rowArray[0]["estado"].ToString());
            this.numericUpDown1.Value = decimal.Parse(rowArray[0]["horas_estim"].ToString());
            // Actual hours and actual price have no controls on this form. They are kept in
            // proyecto here so that the object passed to updateProyecto still carries them.
            this.proyecto.HorasReales = double.Parse(rowArray[0]["horas_reales"].ToString());
            this.proyecto.PrecioReal = double.Parse(rowArray[0]["precio_real"].ToString());
            EstadosManager estadosManager = new EstadosManager();
            this.dsEstados = estadosManager.getEstadosCombo();
            // DataSource and ValueMember are set before SelectedValue, because selecting by value
            // needs the value column to be known already.
            this.comboBox1.DataSource = this.dsEstados.Tables["Estado"];
            this.comboBox1.ValueMember = "Id";
            this.comboBox1.DisplayMember = "estado";
            this.comboBox1.SelectedValue = idEstado;
            UsuariosManager usuariosManager = new UsuariosManager();
            this.dsUsuarios = usuariosManager.getUsuariosCombo();
            this.comboBox2.DataSource = this.dsUsuarios.Tables["Usuarios"];
            this.comboBox2.ValueMember = "Id";
            this.comboBox2.DisplayMember = "nombre";
            this.comboBox2.SelectedValue = idUsuario;
            ClientesManager clientesManager = new ClientesManager();
            this.dsClientes = clientesManager.getClientesCombo();
            this.comboBox3.DataSource = this.dsClientes.Tables["Clientes"];
            this.comboBox3.ValueMember = "Id";
            this.comboBox3.DisplayMember = "nombre";
            this.comboBox3.SelectedValue = idCliente;
            DataSet dsFases = null;
            // currentCell stays 0, so the check further down only tests whether the phase grid has
            // at least one row.
            int currentCell = 0;
            FasesManager fasesManager = new FasesManager();
            dsFases = fasesManager.findFases("idProyecto", true, this.idProy.ToString());
            foreach (DataRow row in dsFases.Tables["Fases"].Rows)
            {
                FaseVO item = new FaseVO();
                item.IdFase = int.Parse(row["id"].ToString());
                item.IdProyecto = int.Parse(row["idProyecto"].ToString());
                item.Nombre = row["nombre"].ToString();
                item.Descripcion = row["descripcion"].ToString();
                // Phases read from storage start with action "N". The toolbar handlers move them
                // to "M" or "E".
                item.Accion = "N";
                item.IdResp = int.Parse(row["idResponsable"].ToString());
                item.FechaIniEstim = row["fecha_ini_estim"].ToString();
                item.FechaFinEstim = row["fecha_fin_estim"].ToString();
                TareasManager tareasManager = new TareasManager();
                // Each phase's tasks are loaded by its id through the "proyecto_fase" field, and
                // each task is also tagged "N".
                DataSet dsTareas = tareasManager.findTareas("proyecto_fase", true, item.IdFase.ToString());
                foreach (DataRow rowTarea in dsTareas.Tables["Tareas"].Rows)
                {
                    TareaVO tvo = new TareaVO();
                    tvo.IdTarea = int.Parse(rowTarea["id"].ToString());
                    tvo.IdProyectoFase = int.Parse(rowTarea["proyecto_fase"].ToString());
                    tvo.Descripcion = rowTarea["descripcion"].ToString();
                    tvo.HorasEstimadas = double.Parse(rowTarea["horas"].ToString());
                    tvo.Nombre = rowTarea["nombre"].ToString();
                    tvo.IdResp = int.Parse(rowTarea["idResponsable"].ToString());
                    tvo.FechaIniEstim = rowTarea["fecha_ini_estim"].ToString();
                    tvo.FechaFinEstim = rowTarea["fecha_fin_estim"].ToString();
                    tvo.Accion = "N";
                    item.Tareas.Add(tvo);
                }
                // The responsible employee's full name is looked up once per phase, for display in
                // the grid.
                uvo = new UsuariosManager().getUsuario(item.IdResp);
                item.UsuarioResponsable = uvo.Nombre + " " + uvo.Apellidos;
                this.proyecto.Fases.Add(item);
            }
            // On first load the grid is bound straight to proyecto.Fases. The toolbar handlers
            // later bind filtered ArrayList copies instead.
            this.dataFases.DataSource = this.proyecto.Fases;
            GastosManager gastosManager = new GastosManager();
            DataSet dsGastos = gastosManager.findGastos("idProyecto", true, this.idProy.ToString());
            foreach (DataRow rowGasto in dsGastos.Tables["Gastos"].Rows)
            {
                GastoVO gvo = new GastoVO();
                gvo.IdGasto = int.Parse(rowGasto["id"].ToString());
                gvo.IdProyecto = int.Parse(rowGasto["idProyecto"].ToString());
                gvo.Concepto = rowGasto["concepto"].ToString();
                gvo.Descripcion = rowGasto["descripcion"].ToString();
                gvo.Valor = double.Parse(rowGasto["valor"].ToString());
                this.proyecto.Gastos.Add(gvo);
            }
            this.dataGastos.DataSource = this.proyecto.Gastos;
            if ((currentCell >= 0) && (currentCell < this.dataFases.Rows.Count))
            {
                this.dataFases.CurrentCell = this.dataFases.Rows[0].Cells["Nombre"];
            }
            // The column settings need generated rows, so they only run when the grid has rows. An
            // empty project skips them and keeps every property column visible.
            if (this.dataFases.RowCount != 0)
            {
                this.dataFases.Columns["IdProyecto"].Visible = false;
                this.dataFases.Columns["Accion"].Visible = false;
                this.dataFases.Columns["IdFase"].Visible = false;
                this.dataFases.Columns["IdResp"].Visible = false;
                this.dataFases.Columns["FechaIniEstim"].Visible = false;
                this.dataFases.Columns["FechaFinEstim"].Visible = false;
                this.dataFases.Columns["Descripcion"].HeaderText = "Descripción";
                this.dataFases.Columns["Nombre"].HeaderText = "Nombre";
            }
            if (this.dataGastos.RowCount != 0)
            {
                this.dataGastos.Columns["IdGasto"].Visible = false;
                this.dataGastos.Columns["IdProyecto"].Visible = false;
                // The first expense's Concepto cell is made current, so the expense Modificar and
                // Eliminar buttons have a row to work on right away.
                this.dataGastos.CurrentCell = this.dataGastos.Rows[0].Cells["Concepto"];
                this.dataGastos.Columns["Valor"].HeaderText = "Coste (€)";
                this.dataGastos.Columns["Valor"].DefaultCellStyle.Format = "#,##0.00";
            }
        }

        /// <summary>
        /// This reports whether the text parses as a double in the current culture, by catching any
        /// parse exception. Empty or null text returns false.
        /// </summary>
        private bool pasableADouble(string numero)
        {
            try
            {
                double.Parse(numero);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This opens the NuevaFase dialog. If it was accepted, the new phase gets the next
        /// negative temporary id and action "A". The grid is rebuilt in either case.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UsuarioVO uvo = null;
            NuevaFase nuevaFase = new NuevaFase {
                Text = "Crear Nueva Fase del Proyecto"
            };
            nuevaFase.ShowDialog();
            if (nuevaFase.aceptar)
            {
                FaseVO item = nuevaFase.fase;
                item.IdFase = this.ordenFases;
                item.Accion = "A";
                this.ordenFases--;
                this.proyecto.Fases.Add(item);
            }
            // Every phase's responsible name is fetched again, which also covers the one just
            // added. Only phases not marked "E" are bound, and a fresh ArrayList is used so the
            // grid re-reads the rows.
            ArrayList list = new ArrayList();
            foreach (FaseVO faseVO in this.proyecto.Fases)
            {
                uvo = new UsuariosManager().getUsuario(faseVO.IdResp);
                faseVO.UsuarioResponsable = uvo.Nombre + " " + uvo.Apellidos;
                if (!faseVO.Accion.Equals("E"))
                    list.Add(faseVO);
            }
            this.dataFases.DataSource = list;
            if (this.dataFases.RowCount != 0)
            {
                this.dataFases.Columns["IdProyecto"].Visible = false;
                this.dataFases.Columns["Accion"].Visible = false;
                this.dataFases.Columns["IdResp"].Visible = false;
                this.dataFases.Columns["FechaIniEstim"].Visible = false;
                this.dataFases.Columns["FechaFinEstim"].Visible = false;
                this.dataFases.Columns["IdFase"].Visible = false;
                this.dataFases.CurrentCell = this.dataFases.Rows[0].Cells["Nombre"];
            }
        }

        /// <summary>
        /// This finds the phase whose IdFase matches the current row and edits it in ModificarFase.
        /// The object the dialog returns replaces the list entry at the same position.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            UsuarioVO uvo = null;
            if (this.dataFases.Rows.Count != 0)
            {
                int indice = 0;
                int indiceModificada = 0;
                FaseVO modificada = new FaseVO();
                foreach (FaseVO faseVO in this.proyecto.Fases)
                {
                    if (faseVO.IdFase == int.Parse(this.dataFases.CurrentRow.Cells["IdFase"].Value.ToString()))
                    {
                        ModificarFase modificarFase = new ModificarFase(faseVO) {
                            Text = "Modificar los datos de la Fase "
                        };
                        modificarFase.ShowDialog();
                        // A phase added in this session keeps "A", so it is still treated as new.
                        // Any other phase becomes "M".
                        if (!faseVO.Accion.Equals("A"))
                        {
                            faseVO.Accion = "M";
                        }
                        modificada = modificarFase.fase;
                        indiceModificada = indice;
                    }
                    indice++;
                }
                // The same rule is applied to the object returned by the dialog, because that
                // object, not the original, is what goes back into the list.
                if (!modificada.Accion.Equals("A"))
                {
                    modificada.Accion = "M";
                }
                this.proyecto.Fases[indiceModificada] = modificada;
                // Phases marked "E" stay in proyecto.Fases but are left out of the rebuilt grid
                // list.
                ArrayList list = new ArrayList();
                foreach (FaseVO faseVO in this.proyecto.Fases)
                {
                    uvo = new UsuariosManager().getUsuario(faseVO.IdResp);
                    faseVO.UsuarioResponsable = uvo.Nombre + " " + uvo.Apellidos;
                    if (!faseVO.Accion.Equals("E"))
                        list.Add(faseVO);
                }
                this.dataFases.DataSource = list;
                if (this.dataFases.RowCount != 0)
                {
                    this.dataFases.Columns["Accion"].Visible = false;
                    this.dataFases.Columns["IdFase"].Visible = false;
                    this.dataFases.Columns["IdResp"].Visible = false;
                    this.dataFases.Columns["FechaIniEstim"].Visible = false;
                    this.dataFases.Columns["FechaFinEstim"].Visible = false;
                }
            }
            else
            {
                MessageBox.Show("No hay FASES seleccionadas para MODIFICAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// This removes a phase after confirmation. When iFaseTieneImputaciones returns rows, a
        /// second confirmation warns that time booked on its tasks will be lost. Answering No there
        /// stops without any change.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.dataFases.Rows.Count != 0)
            {
                int index = this.dataFases.CurrentRow.Index;
                string idFase = this.dataFases["IdFase", index].Value.ToString();
                if (MessageBox.Show("¿Realmente desea eliminar la FASE seleccionada?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FaseVO item = null;
                    DataSet ds = new FasesManager().iFaseTieneImputaciones(int.Parse(idFase));
                    if ((ds.Tables["Fases"].Rows.Count > 0) && (MessageBox.Show("La fase tiene tareas con imputaciones de usuarios. Si continua se perderán. ¿Realmente desea eliminar la FASE seleccionada?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                    {
                        return;
                    }
                    foreach (FaseVO faseVO in this.proyecto.Fases)
                    {
                        if (faseVO.IdFase == int.Parse(this.dataFases.CurrentRow.Cells["IdFase"].Value.ToString()))
                        {
                            // Phases with action "N", "M" or "A" are only marked "E". They stay in
                            // proyecto.Fases, so the object given to updateProyecto still holds
                            // them, and they are hidden from the grid.
                            if (faseVO.Accion.Equals("N") || faseVO.Accion.Equals("M") || faseVO.Accion.Equals("A"))
                            {
                                faseVO.Accion = "E";
                            }
                            else
                            {
                                this.proyecto.Fases.Remove(item);
                            }
                            item = faseVO;
                            break;
                        }
                    }
                    ArrayList list = new ArrayList();
                    foreach (FaseVO faseVO in this.proyecto.Fases)
                    {
                        if (!faseVO.Accion.Equals("E"))
                        {
                            list.Add(faseVO);
                        }
                    }
                    this.dataFases.DataSource = list;
                    if (this.dataFases.RowCount != 0)
                    {
                        this.dataFases.Columns["IdProyecto"].Visible = false;
                        this.dataFases.Columns["Accion"].Visible = false;
                        this.dataFases.Columns["IdResp"].Visible = false;
                        this.dataFases.Columns["FechaIniEstim"].Visible = false;
                        this.dataFases.Columns["FechaFinEstim"].Visible = false;
                        this.dataFases.Columns["IdFase"].Visible = false;
                    }
                    MessageBox.Show("Fase Eliminada", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("No hay FASES seleccionadas para BORRAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Salir on the phase toolbar closes the whole form without saving.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This opens NuevoGasto. An accepted expense gets the next negative temporary id and is
        /// appended to proyecto.Gastos, and the grid is rebuilt either way.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            NuevoGasto gasto = new NuevoGasto();
            gasto.ShowDialog();
            if (gasto.aceptar)
            {
                GastoVO item = gasto.gasto;
                item.IdGasto = this.ordenGastos;
                this.ordenGastos--;
                this.proyecto.Gastos.Add(item);
            }
            // Expenses carry no action code, so every item in proyecto.Gastos is shown.
            ArrayList list = new ArrayList();
            foreach (GastoVO gastoVO in this.proyecto.Gastos)
            {
                list.Add(gastoVO);
            }
            this.dataGastos.DataSource = list;
            if (this.dataGastos.RowCount != 0)
            {
                this.dataGastos.Columns["IdGasto"].Visible = false;
                this.dataGastos.Columns["IdProyecto"].Visible = false;
                this.dataGastos.CurrentCell = this.dataGastos.Rows[0].Cells["Concepto"];
                this.dataGastos.Columns["Valor"].HeaderText = "Coste (€)";
                this.dataGastos.Columns["Valor"].DefaultCellStyle.Format = "#,##0.00";
            }
        }

        /// <summary>
        /// This edits the current expense in ModificarGasto. The object the dialog returns replaces
        /// the entry at the matching position in proyecto.Gastos.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.dataGastos.Rows.Count != 0)
            {
                int indice = 0;
                int indiceModificado = 0;
                GastoVO modificado = new GastoVO();
                foreach (GastoVO gastoVO in this.proyecto.Gastos)
                {
                    if (gastoVO.IdGasto == int.Parse(this.dataGastos.CurrentRow.Cells["IdGasto"].Value.ToString()))
                    {
                        ModificarGasto gasto = new ModificarGasto(gastoVO);
                        gasto.Text = "Modificar los datos del Gasto ";
                        gasto.ShowDialog();
                        modificado = gasto.gasto;
                        indiceModificado = indice;
                    }
                    indice++;
                }
                this.proyecto.Gastos[indiceModificado] = modificado;
                ArrayList list = new ArrayList();
                foreach (GastoVO gastoVO in this.proyecto.Gastos)
                {
                    list.Add(gastoVO);
                }
                this.dataGastos.DataSource = list;
                if (this.dataGastos.RowCount != 0)
                {
                    this.dataGastos.Columns["IdGasto"].Visible = false;
                }
            }
            else
            {
                MessageBox.Show("No hay GASTOS seleccionadas para MODIFICAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// This removes the current expense from proyecto.Gastos right away after confirmation.
        /// Nothing is marked, because save deletes all stored expenses for the project before
        /// passing the remaining list on.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (this.dataGastos.Rows.Count != 0)
            {
                int index = this.dataGastos.CurrentRow.Index;
                string idGasto = this.dataGastos["IdGasto", index].Value.ToString();
                if (MessageBox.Show("¿Realmente desea eliminar el GASTO seleccionado?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    GastoVO item = new GastoVO();
                    foreach (GastoVO gastoVO in this.proyecto.Gastos)
                    {
                        if (gastoVO.IdGasto == int.Parse(this.dataGastos.CurrentRow.Cells["IdGasto"].Value.ToString()))
                        {
                            item = gastoVO;
                        }
                    }
                    this.proyecto.Gastos.Remove(item);
                    MessageBox.Show("Gasto Eliminado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ArrayList list = new ArrayList();
                    foreach (GastoVO gastoVO in this.proyecto.Gastos)
                    {
                        list.Add(gastoVO);
                    }
                    this.dataGastos.DataSource = list;
                    if (this.dataGastos.RowCount != 0)
                    {
                        this.dataGastos.Columns["IdGasto"].Visible = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("No hay GASTOS seleccionados para BORRAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Salir on the expense toolbar also closes the form without saving.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
