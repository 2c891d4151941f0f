/*
 * Runs the project-editing window and the projects manager end to end. Each test rebuilds a small
 * data set through BaseDatos, then either drives ModificarProyecto and the fase, tarea and gasto
 * windows it opens through Pantallas, or calls ProyectosManager directly. It then checks the
 * stored rows as flattened text. Filas and Columna turn tables and grid columns into "a|b; c|d"
 * strings, so one Assert.Equal compares a whole result. Every click that opens a window must run
 * inside Pantallas.Responder, whose answers come from Guardar, Si and Pantallas.Mensaje.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrinoVio.lib.Manager;
using BrinoVio.lib.vo;
using Xunit;

namespace BrinoVio.Tests
{
    public class ModificarProyectoTests
    {
        /// <summary>
        /// Ids handed back by the BaseDatos helpers in Datos. Every test that calls Datos reassigns
        /// them, so the tests compare against these ids instead of assuming fixed numbers.
        /// </summary>
        int enCurso, cerrado, norte, sur, ana, luis, web;

        /// <summary>Dos estados, dos clientes, dos empleados y el proyecto Web (En curso, Ana, Talleres Norte).</summary>
        void Datos()
        {
            // Emptying first keeps each test's rows its own. A later test relies on this when it
            // expects its first fase, tarea and gasto to all get id 1.
            BaseDatos.Vaciar();
            enCurso = BaseDatos.Estado("En curso");
            cerrado = BaseDatos.Estado("Cerrado");
            norte = BaseDatos.Cliente("Talleres Norte", "B1");
            sur = BaseDatos.Cliente("Hermanos Sur", "B2");
            ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 30);
            web = BaseDatos.Proyecto("Web", enCurso, ana, norte);
        }

        static int Gasto(int proyecto, string concepto, double valor)
        {
            // $1 is used twice, so the concepto also builds the descripcion: a gasto "Viajes" is
            // stored as "Gasto Viajes", which the assertions below expect. The returned value is
            // treated as the new row's id and compared to 1 further down.
            return BaseDatos.Insertar("INSERT INTO Gastos (concepto, valor, descripcion, idProyecto) VALUES ($1, $2, 'Gasto ' || $1, $3)", concepto, valor, proyecto);
        }

        /// <summary>Las filas de la consulta, con sus valores separados por | y las filas por ;.</summary>
        static string Filas(string sql, params object[] valores)
        {
            // Passes the parameters straight to BaseDatos.Consulta and flattens the resulting
            // table with the overload below.
            return Filas(BaseDatos.Consulta(sql, valores));
        }

        static string Filas(DataTable tabla)
        {
            // Values go through the invariant culture, so a double typed as "1500,5" in a window
            // prints as 1500.5. A DBNull becomes an empty string, which leaves a trailing "|" as
            // in "Textos|2|". A table with no rows gives "".
            return string.Join("; ", tabla.Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))));
        }

        static string Columna(DataGridView rejilla, string columna)
        {
            // Joins the cell values in grid order, so the order of the rows is part of what is
            // asserted, e.g. "Análisis, Pruebas".
            return string.Join(", ", rejilla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[columna].Value));
        }

        static void Seleccionar(Form ventana, string rejilla, string columna, string valor)
        {
            DataGridView g = Pantallas.Control<DataGridView>(ventana, rejilla);
            // Makes the matching cell current, as a click would, before an edit or delete button
            // is pressed. First throws when no row holds the value, so a misspelt name fails the
            // test right here.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => valor.Equals(r.Cells[columna].Value)).Cells[columna];
        }

        static void Escribir(Form ventana, string control, object valor)
        {
            Control c = Pantallas.Control<Control>(ventana, control);
            // Combos are set by id through SelectedValue, which is why ids such as cerrado or luis
            // are passed. NumericUpDown needs a decimal, so ints are converted. Date pickers need
            // a DateTime, and anything else must be given a string for Text.
            if (c is ComboBox)
                ((ComboBox)c).SelectedValue = valor;
            else if (c is NumericUpDown)
                ((NumericUpDown)c).Value = Convert.ToDecimal(valor);
            else if (c is DateTimePicker)
                ((DateTimePicker)c).Value = (DateTime)valor;
            else
                c.Text = (string)valor;
        }

        /// <summary>Rellena la ventana (control, valor, control, valor...) y pulsa su Guardar (button1).</summary>
        static Action<Form> Guardar(params object[] campos)
        {
            // The returned answer reads campos as name/value pairs, two at a time.
            return f =>
            {
                for (int i = 0; i < campos.Length; i += 2)
                    Escribir(f, (string)campos[i], campos[i + 1]);
                // button1 is pressed only after every pair has been written into the window.
                Pantallas.Pulsar(f, "button1");
            };
        }

        static Action<Form> Si(string texto)
        {
            // Checks the message text and closes it with Yes instead of the default OK.
            return Pantallas.Mensaje(texto, DialogResult.Yes);
        }

        [Fact]
        public void AbrirProyectoMuestraSusDatosFasesYGastos()
        {
            // The project is changed after it is created, so the window must show the stored
            // estado, usuario and cliente. The fase and gasto added to otro check that only web's
            // rows are listed.
            Datos();
            int otro = BaseDatos.Proyecto("Otro", enCurso, ana, norte);
            BaseDatos.Consulta("UPDATE Proyectos SET estado = $1, usuario = $2, cliente = $3 WHERE Id = $4", cerrado, luis, sur, web);
            BaseDatos.Fase(web, "Análisis", ana);
            BaseDatos.Fase(otro, "Ajena", ana);
            BaseDatos.Fase(web, "Pruebas", luis);
            Gasto(web, "Viajes", 100);
            Gasto(otro, "Ajeno", 5);
            // Abrir shows the window so its Load runs before any control is read.
            ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(web));
            Assert.Equal("Web", Pantallas.Control<TextBox>(ventana, "txtProyecto").Text);
            Assert.Equal("Cerrado", Pantallas.Control<ComboBox>(ventana, "comboBox1").Text);
            // The usuario combo shows nombre and apellido joined by a space.
            Assert.Equal("Luis Pérez", Pantallas.Control<ComboBox>(ventana, "comboBox2").Text);
            Assert.Equal("Hermanos Sur", Pantallas.Control<ComboBox>(ventana, "comboBox3").Text);
            Assert.Equal("Análisis, Pruebas", Columna(Pantallas.Control<DataGridView>(ventana, "dataFases"), "Nombre"));
            // The responsible column shows full names in fase order: ana for Análisis, luis for
            // Pruebas.
            Assert.Equal("Ana García, Luis Pérez", Columna(Pantallas.Control<DataGridView>(ventana, "dataFases"), "UsuarioResponsable"));
            Assert.Equal("Viajes", Columna(Pantallas.Control<DataGridView>(ventana, "dataGastos"), "Concepto"));
            ventana.Close();
        }

        [Fact]
        public void EditarFasesTareasYGastosYGuardarDejaElProyectoEditado()
        {
            // Every edit stays in the open windows until button2 is pressed. The database is read
            // only at the end, so the assertions cover the whole save at once.
            Datos();
            int otro = BaseDatos.Proyecto("Otro", enCurso, ana, norte);
            BaseDatos.Fase(otro, "Ajena", ana);
            Gasto(otro, "Ajeno", 5);
            int analisis = BaseDatos.Fase(web, "Análisis", ana);
            BaseDatos.Tarea(analisis, "Requisitos", 10, ana, 200);
            BaseDatos.Tarea(analisis, "Entrevistas", 4, ana, 80);
            int pruebas = BaseDatos.Fase(web, "Pruebas", ana);
            BaseDatos.Tarea(pruebas, "Unitarias", 8, ana, 160);
            Gasto(web, "Viajes", 100);
            Gasto(web, "Licencias", 50);
            Gasto(web, "Dietas", 30);
            // The real hours and price are set by hand here. The final check expects 7 and 140
            // again, so saving the edited project leaves them as they were.
            BaseDatos.Consulta("UPDATE Proyectos SET horas_reales = 7, precio_real = 140 WHERE Id = $1", web);
            ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(web));
            Escribir(ventana, "txtProyecto", "Web 2");
            Escribir(ventana, "comboBox1", cerrado);
            Escribir(ventana, "comboBox2", luis);
            Escribir(ventana, "comboBox3", sur);
            Escribir(ventana, "richTextBox1", "Tienda online");
            // Typed with a decimal comma, as a user would. It is stored as 1500.5.
            Escribir(ventana, "textBox7", "1500,5");
            Escribir(ventana, "numericUpDown1", 120);

            // Borrar una fase
            Seleccionar(ventana, "dataFases", "Nombre", "Pruebas");
            // The delete shows a confirmation and then a notice. Responder answers both in that
            // order and fails if either is missing.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton3"),
                Si("¿Realmente desea eliminar la FASE seleccionada?"), Pantallas.Mensaje("Fase Eliminada"));

            // Fase nueva con una tarea nueva
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton1"),
                Guardar("textBox1", "Despliegue", "richTextBox1", "Subir a producción", "cmbUsuario", luis,
                    "dateTimePicker1", new DateTime(2026, 3, 1), "dateTimePicker2", new DateTime(2026, 3, 15)));
            // Pruebas has left the grid and the new fase is appended after Análisis.
            Assert.Equal("Análisis, Despliegue", Columna(Pantallas.Control<DataGridView>(ventana, "dataFases"), "Nombre"));
            Seleccionar(ventana, "dataFases", "Nombre", "Despliegue");
            // toolStripButton2 opens the fase window for the current row. The callback runs while
            // that window is open: a nested Responder answers the tarea window, and button1 then
            // closes the fase window.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton2"), fase =>
            {
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton1"),
                    Guardar("textBox1", "Instalar", "richTextBox1", "Instalar el servidor", "numericUpDown1", 6, "cmbUsuario", luis,
                        "dateTimePicker1", new DateTime(2026, 3, 2), "dateTimePicker2", new DateTime(2026, 3, 4)));
                Pantallas.Pulsar(fase, "button1");
            });

            // Cambiar una tarea y borrar otra de una fase guardada
            Seleccionar(ventana, "dataFases", "Nombre", "Análisis");
            // Reopens a fase that is already stored in order to rename it, change its responsible,
            // edit one tarea and delete another.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton2"), fase =>
            {
                Escribir(fase, "textBox1", "Análisis y diseño");
                Escribir(fase, "cmbUsuario", luis);
                Seleccionar(fase, "dataTareas", "Nombre", "Requisitos");
                // Only hours and responsible change. The coste checked at the end matches horas
                // times the last number given to BaseDatos.Usuario for luis: 12 × 30 = 360, just
                // as Instalar gives 6 × 30 = 180.
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton2"), Guardar("numericUpDown1", 12, "cmbUsuario", luis));
                Seleccionar(fase, "dataTareas", "Nombre", "Entrevistas");
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton3"),
                    Si("¿Realmente desea eliminar la TAREA seleccionada?"), Pantallas.Mensaje("Tarea Eliminada"));
                Pantallas.Pulsar(fase, "button1");
            });

            // Gastos: uno nuevo, uno cambiado y uno borrado
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton5"),
                Guardar("textBox1", "Hosting", "richTextBox1", "Servidor", "textBox2", "75,5"));
            Seleccionar(ventana, "dataGastos", "Concepto", "Licencias");
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton6"), Guardar("textBox2", "60"));
            Seleccionar(ventana, "dataGastos", "Concepto", "Dietas");
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton7"),
                Si("¿Realmente desea eliminar el GASTO seleccionado?"), Pantallas.Mensaje("Gasto Eliminado"));

            // The grid already shows the renamed fase before the project is saved.
            Assert.Equal("Análisis y diseño, Despliegue", Columna(Pantallas.Control<DataGridView>(ventana, "dataFases"), "Nombre"));
            // With no answers given, Responder fails if any message opens, so a valid save must
            // show none.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "button2"));
            // A hidden window means the save went through and the window closed.
            Assert.False(ventana.Visible);

            // The new descripcion, price, hours, estado, usuario and cliente are stored, while
            // horas_reales and precio_real keep 7 and 140.
            Assert.Equal($"Web 2|{cerrado}|Tienda online|{luis}|01/02/2026|30/06/2026|1500.5|120|01/01/1900|01/01/1900|7|140|{sur}",
                Filas("SELECT nombre, estado, descripcion, usuario, fecha_ini_estim, fecha_fin_estim, precio_estim, horas_estim, fecha_ini_real, " +
                    "fecha_fin_real, horas_reales, precio_real, cliente FROM Proyectos WHERE Id = $1", web));
            // Ordered by Id. Otro's fase is unchanged. Análisis keeps its row and its "Fase
            // Análisis" descripcion, since only its name and responsible were edited. Pruebas is
            // gone and Despliegue comes last.
            Assert.Equal($"{otro}|Ajena|Fase Ajena|{ana}|01/02/2026|28/02/2026; {web}|Análisis y diseño|Fase Análisis|{luis}|01/02/2026|28/02/2026; " +
                $"{web}|Despliegue|Subir a producción|{luis}|01/03/2026|15/03/2026",
                Filas("SELECT idProyecto, nombre, descripcion, idResponsable, fecha_ini_estim, fecha_fin_estim FROM Fases ORDER BY Id"));
            // Because of the LEFT JOIN, a tarea left without its fase would still appear with an
            // empty fase name. So the absence of Unitarias shows it went away together with
            // Pruebas, and Entrevistas was removed on its own.
            Assert.Equal($"Análisis y diseño|Requisitos|Tarea Requisitos|12|{luis}|01/02/2026|10/02/2026|360; " +
                $"Despliegue|Instalar|Instalar el servidor|6|{luis}|02/03/2026|04/03/2026|180",
                Filas("SELECT f.nombre, t.nombre, t.descripcion, t.horas, t.idResponsable, t.fecha_ini_estim, t.fecha_fin_estim, t.coste_tarea " +
                    "FROM Tareas t LEFT JOIN Fases f ON f.Id = t.proyecto_fase ORDER BY t.Id"));
            // Dietas is gone, Licencias now holds 60, and Hosting comes last with "75,5" stored as
            // 75.5. Otro's gasto is untouched.
            Assert.Equal($"{otro}|Ajeno|Gasto Ajeno|5; {web}|Viajes|Gasto Viajes|100; {web}|Licencias|Gasto Licencias|60; {web}|Hosting|Servidor|75.5",
                Filas("SELECT idProyecto, concepto, descripcion, valor FROM Gastos ORDER BY Id"));
        }

        [Fact]
        public void BorrarTareaConImputacionesAvisaYSoloLaBorraSiSeContinua()
        {
            // The loop opens a fresh window each time. The No answer runs first, so the tarea
            // still exists when the Yes answer is tried.
            Datos();
            int analisis = BaseDatos.Fase(web, "Análisis", ana);
            int requisitos = BaseDatos.Tarea(analisis, "Requisitos", 10, ana, 200);
            BaseDatos.Imputacion(requisitos, ana, 3, new DateTime(2026, 2, 5));
            // The exact text the second confirmation shows when the tarea has imputaciones.
            string aviso = "La tarea tiene imputaciones de usuarios. Si continua se perderán. ¿Realmente desea eliminar la FASE seleccionada?";
            foreach (DialogResult respuesta in new[] { DialogResult.No, DialogResult.Yes })
            {
                ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(web));
                Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton2"), fase =>
                {
                    // Answering No to the second message means no "Tarea Eliminada" may follow.
                    // Responder would fail on that extra window.
                    if (respuesta == DialogResult.No)
                        Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton3"),
                            Si("¿Realmente desea eliminar la TAREA seleccionada?"), Pantallas.Mensaje(aviso, DialogResult.No));
                    else
                        Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton3"),
                            Si("¿Realmente desea eliminar la TAREA seleccionada?"), Si(aviso), Pantallas.Mensaje("Tarea Eliminada"));
                    Pantallas.Pulsar(fase, "button1");
                });
                // Saves without Responder, so any message opened here would be left unanswered.
                Pantallas.Pulsar(ventana, "button2");
                // After No, the tarea keeps its 3 imputed hours. After Yes, the joined query
                // returns no rows.
                Assert.Equal(respuesta == DialogResult.No ? "Requisitos|3" : "",
                    Filas("SELECT t.nombre, i.horas FROM Tareas t JOIN Tarea_Usuario tu ON tu.idTarea = t.Id JOIN Imputacion i ON i.idimputacion = tu.Id"));
            }
        }

        [Fact]
        public void FaseConUnResponsableQueNoEstaEnLaListaAvisaYSigueAbierta()
        {
            Datos();
            // luis + 1 stands for a responsible id that the combo does not list.
            ModificarFase ventana = Pantallas.Abrir(new ModificarFase(new FaseVO { Nombre = "Diseño", Descripcion = "Maquetas", IdResp = luis + 1, Accion = "N" }));
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "button1"), Pantallas.Mensaje("Falta escoger responsable"));
            // The warning leaves the fase window open so the user can choose a responsible.
            Assert.True(ventana.Visible);
            ventana.Close();
        }

        [Fact]
        public void GuardarSinNombreConPrecioMalEscritoOEstadoFueraDeLaListaAvisaYNoGuarda()
        {
            // The stored gasto has id 1. The check inside the loop relies on that id staying the
            // same.
            Datos();
            Gasto(web, "Viajes", 100);
            // nombre, precio, estado escrito a mano (null: el de la lista), mensaje
            string[,] casos = {
                { "", "2000", null, "Falta algún dato del Proyecto" },
                { "Web 2", "20OO", null, "El texto correspondiente al campo PRECIO ESTIMADO tiene un formato incorrecto" },
                { "Web 2", "2000", "Terminado", "Falta algún dato del Proyecto" } };
            for (int i = 0; i < casos.GetLength(0); i++)
            {
                ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(web));
                Escribir(ventana, "txtProyecto", casos[i, 0]);
                Escribir(ventana, "textBox7", casos[i, 1]);
                if (casos[i, 2] != null)
                {
                    // Lo escrito a mano deja el combo sin ningún estado elegido
                    ComboBox estado = Pantallas.Control<ComboBox>(ventana, "comboBox1");
                    // Clearing SelectedIndex before writing Text leaves the combo with text but no
                    // selected estado.
                    estado.SelectedIndex = -1;
                    estado.Text = casos[i, 2];
                }
                Pantallas.Responder(() => Pantallas.Pulsar(ventana, "button2"), Pantallas.Mensaje(casos[i, 3]));
                // Guardar borra y vuelve a insertar los gastos: el gasto conserva su id si no se guardó
                Assert.Equal("Web|1000|1", Filas("SELECT p.nombre, p.precio_estim, g.Id FROM Proyectos p JOIN Gastos g ON g.idProyecto = p.Id"));
                // La ventana sigue abierta con lo escrito, para completarlo
                Assert.True(ventana.Visible);
                // The typed name and price are still in the fields, exactly as entered.
                Assert.Equal(casos[i, 0] + "|" + casos[i, 1], Pantallas.Control<TextBox>(ventana, "txtProyecto").Text + "|" + Pantallas.Control<TextBox>(ventana, "textBox7").Text);
                ventana.Close();
            }
        }

        [Fact]
        public void FasesTareasYGastosNuevosNoSeConfundenConLosGuardadosDeIgualId()
        {
            Datos();
            int prototipo = BaseDatos.Fase(web, "Prototipo", ana);
            int pantallas = BaseDatos.Tarea(prototipo, "Pantallas", 10, ana, 200);
            BaseDatos.Imputacion(pantallas, ana, 3, new DateTime(2026, 2, 5));
            // The fase, tarea and gasto all get id 1. New rows added in the windows could
            // therefore carry the same id, and this test checks that deleting those new rows
            // leaves the stored ones alone.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { prototipo, pantallas, Gasto(web, "Dominio", 12) });
            // Builds the answer for a new tarea window. Only the name changes between calls.
            Action<Form> nuevaTarea(string nombre) => Guardar("textBox1", nombre, "richTextBox1", "-", "numericUpDown1", 2, "cmbUsuario", ana,
                "dateTimePicker1", new DateTime(2026, 2, 2), "dateTimePicker2", new DateTime(2026, 2, 3));
            ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(web));

            // Una fase nueva que se borra: ni se avisa de las imputaciones de Prototipo ni se borra Prototipo
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton1"),
                Guardar("textBox1", "Borrador", "richTextBox1", "-", "cmbUsuario", ana, "dateTimePicker1", new DateTime(2026, 3, 1), "dateTimePicker2", new DateTime(2026, 3, 2)));
            Seleccionar(ventana, "dataFases", "Nombre", "Borrador");
            // Borrador is new, so only the plain confirmation may appear. A warning about
            // Prototipo's imputaciones would be an extra window and make Responder fail.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton3"),
                Si("¿Realmente desea eliminar la FASE seleccionada?"), Pantallas.Mensaje("Fase Eliminada"));
            Assert.Equal("Prototipo", Columna(Pantallas.Control<DataGridView>(ventana, "dataFases"), "Nombre"));

            // Un gasto nuevo y se borra el guardado
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton5"), Guardar("textBox1", "Publicidad", "richTextBox1", "-", "textBox2", "40"));
            Seleccionar(ventana, "dataGastos", "Concepto", "Dominio");
            // The stored gasto is deleted, while the new Publicidad gasto must survive.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton7"),
                Si("¿Realmente desea eliminar el GASTO seleccionado?"), Pantallas.Mensaje("Gasto Eliminado"));
            Assert.Equal("Publicidad", Columna(Pantallas.Control<DataGridView>(ventana, "dataGastos"), "Concepto"));

            // Dos aperturas de la fase: una tarea nueva que se borra, otra que se queda y otra que se cambia
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton2"), fase =>
            {
                // Iconos is added and then deleted in the same visit, so it must never reach the
                // database.
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton1"), nuevaTarea("Textos"));
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton1"), nuevaTarea("Iconos"));
                Seleccionar(fase, "dataTareas", "Nombre", "Iconos");
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton3"),
                    Si("¿Realmente desea eliminar la TAREA seleccionada?"), Pantallas.Mensaje("Tarea Eliminada"));
                Pantallas.Pulsar(fase, "button1");
            });
            // The second opening must still list Textos from the first one. Logo is added and then
            // edited before the fase is saved.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "toolStripButton2"), fase =>
            {
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton1"), nuevaTarea("Logo"));
                Seleccionar(fase, "dataTareas", "Nombre", "Logo");
                Pantallas.Responder(() => Pantallas.Pulsar(fase, "toolStripButton2"), Guardar("numericUpDown1", 7));
                // Pantallas is the stored tarea; Textos and Logo are new. Iconos is absent.
                Assert.Equal("Pantallas, Textos, Logo", Columna(Pantallas.Control<DataGridView>(fase, "dataTareas"), "Nombre"));
                Pantallas.Pulsar(fase, "button1");
            });
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "button2"));
            Assert.False(ventana.Visible);

            // Only the stored fase is left, still with id 1, since Borrador was deleted before any
            // save.
            Assert.Equal("1|Prototipo", Filas("SELECT Id, nombre FROM Fases"));
            // Pantallas keeps its 3 imputed hours. The new tareas have none, so the LEFT JOIN
            // gives an empty last value. Logo carries the edited 7 hours.
            Assert.Equal("Prototipo|Pantallas|10|3; Prototipo|Textos|2|; Prototipo|Logo|7|",
                Filas("SELECT f.nombre, t.nombre, t.horas, i.horas FROM Tareas t JOIN Fases f ON f.Id = t.proyecto_fase " +
                    "LEFT JOIN Tarea_Usuario tu ON tu.idTarea = t.Id LEFT JOIN Imputacion i ON i.idimputacion = tu.Id ORDER BY t.Id"));
            // Dominio is gone and only the new gasto is stored.
            Assert.Equal("Publicidad|40", Filas("SELECT concepto, valor FROM Gastos"));
        }

        [Fact]
        public void ListaYComboDeProyectos()
        {
            Datos();
            // App is given a price of 800. Web, created without one in Datos, shows 1000 in the
            // list.
            int app = BaseDatos.Proyecto("App", cerrado, luis, sur, 800);
            ProyectosManager manager = new ProyectosManager();
            // DefaultView.ToTable(false, ...) keeps only the named columns, in that order, so the
            // assertion does not depend on the rest of what getProyectos returns.
            Assert.Equal(web + "|Web|" + enCurso + "|1000; " + app + "|App|" + cerrado + "|800",
                Filas(manager.getProyectos().Tables["Proyectos"].DefaultView.ToTable(false, "id", "nombre", "estado", "precio_estim")));
            // The combo table is compared whole: id and nombre for each project.
            Assert.Equal(web + "|Web; " + app + "|App", Filas(manager.getProyectosCombo().Tables["Proyectos"]));
        }

        [Fact]
        public void BuscarProyectosPorCampoNumericoODeTexto()
        {
            Datos();
            int app = BaseDatos.Proyecto("App", cerrado, luis, sur);
            ProyectosManager manager = new ProyectosManager();
            // The id search passes true and the nombre search passes false. Each must return only
            // the matching project.
            Assert.Equal("App", Filas(manager.findProyectos("id", true, app.ToString()).Tables["Proyectos"].DefaultView.ToTable(false, "nombre")));
            Assert.Equal(web.ToString(), Filas(manager.findProyectos("nombre", false, "Web").Tables["Proyectos"].DefaultView.ToTable(false, "id")));
        }

        [Fact]
        public void InsertarProyectoConFasesTareasYGastos()
        {
            Datos();
            // Builds the project in memory with two fases of one tarea each and one gasto, then
            // saves it all with one setProyecto call.
            ProyectoVO app = new ProyectoVO { Nombre = "App", Estado = cerrado, Descripcion = "Móvil", Usuario = luis, FechaIniEstim = "01/04/2026",
                FechaFinEstim = "30/04/2026", PrecioEstim = 800, HorasEstim = 40, Cliente = sur };
            foreach (string nombre in new[] { "Diseño", "Código" })
            {
                FaseVO fase = new FaseVO { Nombre = nombre, Descripcion = "Fase " + nombre, IdResp = ana, FechaIniEstim = "01/04/2026", FechaFinEstim = "15/04/2026", Accion = "A" };
                fase.Tareas.Add(new TareaVO { Nombre = "Tarea " + nombre, Descripcion = "-", HorasEstimadas = 5, IdResp = luis, FechaIniEstim = "01/04/2026",
                    FechaFinEstim = "02/04/2026", Coste_tarea = 150, Accion = "A" });
                app.Fases.Add(fase);
            }
            app.Gastos.Add(new GastoVO { Concepto = "Licencia", Descripcion = "Tienda", Valor = 99 });
            Assert.True(new ProyectosManager().setProyecto(app));
            // Assumes the new project gets the id right after web's, since Datos created web last
            // on an empty database.
            int id = web + 1;
            // Values left unset come out at their stored defaults, so horas_reales and precio_real
            // read 0.
            Assert.Equal("App|" + cerrado + "|Móvil|" + luis + "|01/04/2026|30/04/2026|800|40|01/01/1900|01/01/1900|0|0|" + sur,
                Filas("SELECT nombre, estado, descripcion, usuario, fecha_ini_estim, fecha_fin_estim, precio_estim, horas_estim, fecha_ini_real, " +
                    "fecha_fin_real, horas_reales, precio_real, cliente FROM Proyectos WHERE Id = $1", id));
            // Each tarea is stored under its own fase, listed in tarea id order.
            Assert.Equal("Diseño|Tarea Diseño|5|" + luis + "|150; Código|Tarea Código|5|" + luis + "|150",
                Filas("SELECT f.nombre, t.nombre, t.horas, t.idResponsable, t.coste_tarea FROM Fases f JOIN Tareas t ON t.proyecto_fase = f.Id " +
                    "WHERE f.idProyecto = $1 ORDER BY t.Id", id));
            Assert.Equal("Licencia|Tienda|99", Filas("SELECT concepto, descripcion, valor FROM Gastos WHERE idProyecto = $1", id));
        }

        [Fact]
        public void BorrarProyectoQuitaSoloEse()
        {
            Datos();
            BaseDatos.Proyecto("App", cerrado, luis, sur);
            // deleteProyecto takes the id as a string.
            new ProyectosManager().deleteProyecto(web.ToString());
            // App remains, so only web's row was deleted.
            Assert.Equal("App", Filas("SELECT nombre FROM Proyectos"));
        }

        [Fact]
        public void UltimoIdEsElDelProyectoMasReciente()
        {
            Datos();
            int app = BaseDatos.Proyecto("App", cerrado, luis, sur);
            // App was inserted after web, so it holds the last id.
            Assert.Equal(app, new ProyectosManager().getIdUltimoProyecto());
        }

        [Fact]
        public void ImputacionesSumanRestanYCorrigenHorasYPrecioReales()
        {
            Datos();
            int app = BaseDatos.Proyecto("App", cerrado, luis, sur);
            // The UPDATE has no WHERE, so both projects start at 5 hours and a price of 100.
            BaseDatos.Consulta("UPDATE Proyectos SET horas_reales = 5, precio_real = 100");
            ProyectosManager manager = new ProyectosManager();
            string reales = "SELECT horas_reales, precio_real FROM Proyectos WHERE Id = $1";
            // Adds 10 hours at a rate of 20: 5 + 10 = 15 hours, and 100 + 10 × 20 = 300.
            manager.aniadirDatosImputaciones(web, 10, 20);
            Assert.Equal("15|300", Filas(reales, web));
            // Replaces 10 hours at 20 with 4 hours at 30: 15 − 10 + 4 = 9 hours, and 300 − 200 +
            // 120 = 220.
            manager.actualizarDatosImputaciones(web, 4, 10, 30, 20);
            Assert.Equal("9|220", Filas(reales, web));
            // Takes away 1 hour at 30: 9 − 1 = 8 hours, and 220 − 30 = 190.
            manager.quitarDatosImputaciones(web, 1, 30);
            Assert.Equal("8|190", Filas(reales, web));
            // App was never passed to these calls, so it keeps the starting 5 and 100.
            Assert.Equal("5|100", Filas(reales, app));
        }
    }
}
