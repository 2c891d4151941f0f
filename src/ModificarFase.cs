/*
 * Edits an existing phase and its task list in a window. Load copies the phase's name,
 * description, responsible user and dates into the controls, then fills the task grid. The toolbar
 * handlers for adding, changing and deleting tasks act directly on fase.Tareas and rebuild the
 * grid after each change. Each task carries an Accion code: "A" for added, "E" for marked for
 * deletion. Save copies the controls back into the phase and closes once a responsible user is
 * chosen.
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
    /// Ventana para gestionar los datos de una Fase ya creada con las cosas que le cuelgan (Tareas)
    /// </summary>
    public class ModificarFase : Form
    {
        //Fase que CONTIENE LAS DOS TABLAS (TAREAS)
        public FaseVO fase;
        /// <summary>
        /// Holds the DataSet from getUsuariosCombo. Its "Usuarios" table is bound to cmbUsuario in
        /// Load.
        /// </summary>
        private DataSet dsUsuarios;
        /// <summary>
        /// Temporary ids for tasks added here: -1, then -2, and so on. The modify and delete
        /// handlers find a task by its IdTarea, so each new task needs a distinct id. Because the
        /// field is static, the count carries on across every ModificarFase opened in the same
        /// process.
        /// </summary>
        private static int orden = -1;
        public bool aceptar = false;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton1;
        private Label label2;
        private DataGridView dataTareas;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private Button button1;
        private TextBox textBox1;
        private Label label1;
        private RichTextBox richTextBox1;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private Label label3;
        private Button button2;
        private ComboBox cmbUsuario;
        private Label label4;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label label6;
        private Label label5;


        /// <summary>
        /// Keeps the reference it is given. All handlers read and change this same FaseVO and its
        /// Tareas list rather than a copy.
        /// </summary>
        public ModificarFase(FaseVO faseVO)
        {
            this.fase = faseVO;
            InitializeComponent();

            
        }
      

        /// <summary>
        /// Shows NuevaTarea modally and appends the task if it was accepted. The grid is rebuilt
        /// afterwards even when the dialog was cancelled. For example, the first task added gets
        /// IdTarea -1 and Accion "A", and orden becomes -2.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //Creamos un usuario
            UsuarioVO u = null;
            //LLamamos a la ventana de nueva tarea
            NuevaTarea nuevaTarea = new NuevaTarea();
            nuevaTarea.Text = "Crear Nueva Tarea de la Fase ";
            nuevaTarea.ShowDialog();


            //Obtenemos la tarea y la insertamos en la tabla
            TareaVO tarea;
            if (nuevaTarea.aceptar)
            {
                tarea = nuevaTarea.tarea;
                tarea.IdTarea = orden;
                // "A" tells the delete handler to remove this task from the list outright instead
                // of marking it "E".
                tarea.Accion = "A";
                orden = orden - 1;
                fase.Tareas.Add(tarea);
            }

            //Obtenemos la información del usuario asociado a la tarea
            ArrayList tareas = new ArrayList();
            // Looks up each task's responsible user to fill the UsuarioResponsable display text.
            // Tasks marked "E" stay in fase.Tareas but are left out of the grid.
            foreach (TareaVO t in fase.Tareas)
            {
                u = new UsuariosManager().getUsuario(t.IdResp);
                t.UsuarioResponsable = u.Nombre + " " + u.Apellidos;
                if (!(t.Accion.Equals("E")))
                    tareas.Add(t);
            }
            // The grid builds its columns from the TareaVO properties of the bound list.
            dataTareas.DataSource = tareas;

            // Columns exist only once rows are bound, so they are hidden only then. The lookups
            // use property names, so renaming a TareaVO property means renaming it here too.
            if (dataTareas.RowCount != 0)
            {
                dataTareas.Columns["IdTarea"].Visible = false;
                dataTareas.Columns["IdProyectoFase"].Visible = false;
                dataTareas.Columns["Accion"].Visible = false;
                dataTareas.Columns["Descripcion"].Visible = false;
                dataTareas.Columns["IdResp"].Visible = false;
                dataTareas.Columns["FechaIniEstim"].Visible = false;
                dataTareas.Columns["FechaFinEstim"].Visible = false;
                dataTareas.Columns["Coste_tarea"].Visible = false;
            }


        }

        /// <summary>
        /// Finds the task whose IdTarea matches the current row and opens ModificarTarea on it. The
        /// dialog's tarea is then stored back at the same position. The phase is marked "M" unless
        /// it is itself new ("A"), and the grid is rebuilt.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //Creamos un usuario
            UsuarioVO u = null;
            if (dataTareas.Rows.Count != 0)
            {
                //Obtenemos la fila seleccionada
                int indice = 0;
                int indiceModificada = 0;
                TareaVO modificada = new TareaVO();
                foreach (TareaVO tarea in fase.Tareas)
                {
                    // The IdTarea column is hidden but still holds its value, so it can be read
                    // from the current row.
                    if (tarea.IdTarea == int.Parse(dataTareas.CurrentRow.Cells["IdTarea"].Value.ToString()))
                    {
                        ModificarTarea modificarTarea = new ModificarTarea(tarea);
                        modificarTarea.Text = "Modificar los datos de la Tarea ";
                        modificarTarea.ShowDialog();

                        modificada = modificarTarea.tarea;
                    
                        indiceModificada = indice;
               
                    }
                    indice++;
                }
                // The list is replaced only after the loop, so it is not changed while foreach is
                // enumerating it.
                fase.Tareas[indiceModificada] = modificada;
                // A phase already marked "A" keeps that code, so it is still treated as new rather
                // than as modified.
                if (!fase.Accion.Equals("A"))
                    fase.Accion = "M";

                //Obtenemos el nombre del usuario de cada tarea
                ArrayList tareas = new ArrayList();
                foreach (TareaVO tarea in fase.Tareas)
                {
                    u = new UsuariosManager().getUsuario(tarea.IdResp);
                    tarea.UsuarioResponsable = u.Nombre + " " + u.Apellidos;
                    if (!(tarea.Accion.Equals("E")))
                        tareas.Add(tarea);
                }
                dataTareas.DataSource = tareas;
                if (dataTareas.RowCount != 0)
                {
                    dataTareas.Columns["Descripcion"].Visible = false;
                    dataTareas.Columns["IdTarea"].Visible = false;
                    dataTareas.Columns["Accion"].Visible = false;
                    dataTareas.Columns["IdResp"].Visible = false;
                    dataTareas.Columns["FechaIniEstim"].Visible = false;
                    dataTareas.Columns["FechaFinEstim"].Visible = false;
                    dataTareas.Columns["IdProyectoFase"].Visible = false;
                    dataTareas.Columns["Coste_tarea"].Visible = false;
                }
            }
            else
            {
                MessageBox.Show("No hay FASES seleccionadas para MODIFICAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The combo's DataSource, ValueMember and DisplayMember are set before SelectedValue. This
        /// lets SelectedValue match fase.IdResp against the "Id" column.
        /// </summary>
        private void ModificarFase_Load(object sender, EventArgs e)
        {
            //Creamos un usuario
            UsuarioVO u = null;
            textBox1.Text = fase.Nombre;
            richTextBox1.Text = fase.Descripcion;

            //Obtenemos la información para rellenar el combo de los usuarios
            UsuariosManager um = new UsuariosManager();
            dsUsuarios = um.getUsuariosCombo();
            cmbUsuario.DataSource = dsUsuarios.Tables["Usuarios"];
            cmbUsuario.ValueMember = "Id";
            cmbUsuario.DisplayMember = "nombre";
            cmbUsuario.SelectedValue = fase.IdResp;

            // The phase stores dates as strings, which the pickers parse through their Text
            // property. dateTimePicker2 holds the start date and dateTimePicker1 the end date.
            dateTimePicker2.Text = fase.FechaIniEstim;
            dateTimePicker1.Text = fase.FechaFinEstim;

            //Obtenemos el nombre del usuario de cada tarea
            ArrayList tareas = new ArrayList();
            foreach (TareaVO tarea in fase.Tareas)
            {
                u = new UsuariosManager().getUsuario(tarea.IdResp);
                tarea.UsuarioResponsable = u.Nombre + " " + u.Apellidos;
                if (!(tarea.Accion.Equals("E")))
                    tareas.Add(tarea);
            }
            dataTareas.DataSource = tareas;

            if (dataTareas.RowCount != 0)
            {
                dataTareas.Columns["IdTarea"].Visible = false;
                dataTareas.Columns["IdProyectoFase"].Visible = false;
                dataTareas.Columns["Accion"].Visible = false;
                dataTareas.Columns["Descripcion"].Visible = false;
                dataTareas.Columns["IdResp"].Visible = false;
                dataTareas.Columns["FechaIniEstim"].Visible = false;
                dataTareas.Columns["FechaFinEstim"].Visible = false;
                dataTareas.Columns["Coste_tarea"].Visible = false;
                // Puts the current cell on the visible "Nombre" column of the first row. A hidden
                // column cannot hold the current cell.
                dataTareas.CurrentCell = dataTareas.Rows[0].Cells["Nombre"];

            }


        }

        /// <summary>
        /// Save requires a non-empty name and description. It copies the fields into fase, but
        /// closes only when a responsible user is selected. Otherwise it shows an error and the
        /// form stays open, with fase already updated.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "" || richTextBox1.Text == "")
            {
                MessageBox.Show("Falta algún dato", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                fase.Nombre = textBox1.Text;
                fase.Descripcion = richTextBox1.Text;
                fase.FechaFinEstim = dateTimePicker1.Text;
                fase.FechaIniEstim = dateTimePicker2.Text;
               
                if (cmbUsuario.SelectedValue != null)
                {
                    // SelectedValue is the "Id" column value of the chosen row. Its text is parsed
                    // back into an int.
                    fase.IdResp = int.Parse(cmbUsuario.SelectedValue.ToString());
                    this.Close();
                }
                else
                    MessageBox.Show("Falta escoger responsable", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
 
        }

        /// <summary>
        /// Asks for confirmation, then checks whether users have recorded time against the task and
        /// asks again if they have. New tasks are removed from the list; existing tasks are marked
        /// "E" so they stay in fase.Tareas.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (dataTareas.Rows.Count != 0)
            {
                int index = dataTareas.CurrentRow.Index;
                String idTarea = dataTareas["IdTarea", index].Value.ToString();
                DialogResult dr = MessageBox.Show("¿Realmente desea eliminar la TAREA seleccionada?", "Confirmación",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    //Verificamos que los usuarios del sistema no tienen dedicación a la tarea en cuestión
                    TareasManager tareasManager = new TareasManager();
                    // A returned "Tareas" table with one or more rows is taken to mean the task
                    // has time recorded against it. Answering No here aborts the delete.
                    DataSet ds = tareasManager.iTareaTieneImputaciones(int.Parse(idTarea));
                    if (ds.Tables["Tareas"].Rows.Count > 0)
                    {
                        DialogResult confirmacion = MessageBox.Show("La tarea tiene imputaciones de usuarios. Si continua se perderán. ¿Realmente desea eliminar la FASE seleccionada?", "Confirmación",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (confirmacion == DialogResult.No)
                        {
                            return;
                        }
                    }

                    //Eliminamos el registro físicmente si la acción es agregar, eliminamos el registro lógicamente si la acción es modificar
                    TareaVO tarea = null;
                    foreach (TareaVO t in fase.Tareas)
                    {
                        if (t.IdTarea == int.Parse(dataTareas.CurrentRow.Cells["IdTarea"].Value.ToString()))
                        {
                            if (t.Accion.Equals("A"))
                            {
                                tarea = t;
                                fase.Tareas.Remove(tarea);
                            }
                            else
                                t.Accion = "E";
                            // The loop must stop right after Remove, because continuing a foreach
                            // over a list that has changed throws.
                            break;
                        }
                    }

                    //Obtenemos las tareas que no se han marcado para borrar
                    ArrayList tareas = new ArrayList();
                    // No user lookup is needed here, since UsuarioResponsable was filled by the
                    // earlier rebuilds.
                    foreach (TareaVO t in fase.Tareas)
                    {
                        if (!(t.Accion.Equals("E")))
                            tareas.Add(t);
                    }
                    dataTareas.DataSource = tareas;
                    if (dataTareas.RowCount != 0)
                    {
                        dataTareas.Columns["Descripcion"].Visible = false;
                        dataTareas.Columns["IdTarea"].Visible = false;
                        dataTareas.Columns["Accion"].Visible = false;
                        dataTareas.Columns["IdResp"].Visible = false;
                        dataTareas.Columns["FechaIniEstim"].Visible = false;
                        dataTareas.Columns["FechaFinEstim"].Visible = false;
                        dataTareas.Columns["IdProyectoFase"].Visible = false;
                        dataTareas.Columns["Coste_tarea"].Visible = false;
                    }

                    MessageBox.Show("Tarea Eliminada", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("No hay TAREAS seleccionadas para BORRAR", "¡¡ERROR!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Closes without copying the text fields back. Task changes have already been applied to
        /// fase.Tareas.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Closes without copying the controls into fase.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A double-click on a row runs the same modify flow as the Modificar button.
        /// </summary>
        private void dataTareas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripButton2_Click(sender, e);
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components, then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, CellDoubleClick and Load
        /// handlers. The task grid is read-only with single full-row selection, so CurrentRow is
        /// always the one selected task the handlers act on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModificarFase));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.label2 = new Label();
            this.dataTareas = new DataGridView();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.groupBox1 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.label3 = new Label();
            this.button2 = new Button();
            this.cmbUsuario = new ComboBox();
            this.label4 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.label6 = new Label();
            this.label5 = new Label();
            ((ISupportInitialize)(this.dataTareas)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(60, 45);
            this.toolStripButton2.Text = "&Modificar";
            this.toolStripButton2.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Accedemos a la modificación de los datos del trabajador seleccionado";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(60, 45);
            this.toolStripButton3.Text = "&Eliminar";
            this.toolStripButton3.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Eliminamos los datos del trabajador seleccionado";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(60, 45);
            this.toolStripButton1.Text = "&Nueva";
            this.toolStripButton1.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Accedemos al menu de agregar trabajador";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = SystemColors.Highlight;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ControlLightLight;
            this.label2.Location = new Point(45, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(579, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tareas";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataTareas
            // 
            this.dataTareas.AllowUserToAddRows = false;
            this.dataTareas.AllowUserToDeleteRows = false;
            this.dataTareas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Silver;
            this.dataTareas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataTareas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataTareas.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dataTareas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataTareas.Location = new Point(45, 106);
            this.dataTareas.MultiSelect = false;
            this.dataTareas.Name = "dataTareas";
            this.dataTareas.ReadOnly = true;
            this.dataTareas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataTareas.Size = new Size(579, 152);
            this.dataTareas.StandardTab = true;
            this.dataTareas.TabIndex = 2;
            this.dataTareas.CellDoubleClick += new DataGridViewCellEventHandler(this.dataTareas_CellDoubleClick);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(60, 45);
            this.toolStripButton4.Text = "&Salir";
            this.toolStripButton4.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 46);
            // 
            // button1
            // 
            this.button1.Location = new Point(273, 489);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 34);
            this.button1.TabIndex = 7;
            this.button1.Text = "Guardar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(109, 18);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(364, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(44, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nombre";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(109, 131);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(547, 56);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dataTareas);
            this.groupBox1.Location = new Point(28, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(668, 279);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gestión de Tareas de la Fase";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImeMode = ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4});
            this.toolStrip1.Location = new Point(45, 23);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(579, 46);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip7";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(25, 131);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Descripción";
            // 
            // button2
            // 
            this.button2.Location = new Point(383, 489);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 34);
            this.button2.TabIndex = 8;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new Point(109, 49);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new Size(364, 21);
            this.cmbUsuario.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(19, 57);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Responsable";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(109, 83);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(119, 20);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(354, 83);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(119, 20);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new Point(268, 83);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, 30);
            this.label6.TabIndex = 110;
            this.label6.Text = "Fecha de fin estimada";
            // 
            // label5
            // 
            this.label5.Location = new Point(12, 83);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 30);
            this.label5.TabIndex = 109;
            this.label5.Text = "Fecha de inicio estimada";
            // 
            // ModificarFase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(733, 537);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbUsuario);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ModificarFase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Modificar los datos de la Fase";
            this.Load += new EventHandler(this.ModificarFase_Load);
            ((ISupportInitialize)(this.dataTareas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
