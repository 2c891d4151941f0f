/*
 * UI tests for the report windows. Each test fills the database through BaseDatos, opens a form
 * with Pantallas.Abrir and reads the rows of its DataGridView named "tabla". Filas reduces each
 * row to the chosen columns joined by "|", with numbers in invariant culture and dates as
 * yyyy-MM-dd, so the expected strings do not depend on the machine's culture. Ordenadas sorts rows
 * whose order the report does not fix. Lanzar clicks the button that opens the hours report with
 * Show and waits for that window. Several tests open a report twice to check that one run's rows
 * do not carry over into the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrinoVio.Tests
{
    public class InformesTests
    {
        // ---- Informe de costes de un proyecto ----

        [Fact]
        public void InformeCostesMuestraUnaFilaPorTareaYEmpleadoSoloDelProyecto()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            int luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 30);
            int web = BaseDatos.Proyecto("Web", estado, ana, cliente);
            int diseno = BaseDatos.Fase(web, "Diseño", ana);
            int maqueta = BaseDatos.Tarea(diseno, "Maqueta", 10, ana, 500);
            int logo = BaseDatos.Tarea(diseno, "Logo", 4, ana, 150);
            BaseDatos.Imputacion(maqueta, ana, 3, new DateTime(2026, 2, 2));
            BaseDatos.Imputacion(maqueta, ana, 2, new DateTime(2026, 2, 3));
            BaseDatos.Imputacion(maqueta, luis, 4, new DateTime(2026, 2, 3));
            BaseDatos.Imputacion(logo, ana, 1.5, new DateTime(2026, 2, 4));
            int app = BaseDatos.Proyecto("App", estado, luis, cliente);
            // The App project and its 6 hours must not appear in the Web report.
            BaseDatos.Imputacion(BaseDatos.Tarea(BaseDatos.Fase(app, "Inicio", luis), "Plan", 8, luis, 300), luis, 6, new DateTime(2026, 2, 2));

            InformeCostes ventana = Pantallas.Abrir(new InformeCostes(web));

            // Hours are summed per task and employee, and coste is hours times precio_hora:
            // Maqueta for ana is 3 + 2 = 5 × 20 = 100, for luis 4 × 30 = 120, and Logo is 1.5 × 20
            // = 30.
            Assert.Equal(new[] {
                "Web|Diseño|Logo|4|1.5|Ana García|30|20|150",
                "Web|Diseño|Maqueta|10|4|Luis Pérez|120|30|500",
                "Web|Diseño|Maqueta|10|5|Ana García|100|20|500" },
                Ordenadas(Filas(ventana, "proyecto", "fase", "tarea", "horas_estimadas", "horas_imputadas", "nombre", "coste", "precio_hora", "coste_tarea")));
            ventana.Close();
        }

        [Fact]
        public void InformeCostesAbiertoOtraVezNoDuplicaFilas()
        {
            BaseDatos.Vaciar();
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            int web = BaseDatos.Proyecto("Web", BaseDatos.Estado("En curso"), ana, BaseDatos.Cliente("Talleres Norte", "B1"));
            BaseDatos.Imputacion(BaseDatos.Tarea(BaseDatos.Fase(web, "Diseño", ana), "Maqueta", 10, ana, 500), ana, 3, new DateTime(2026, 2, 2));

            Pantallas.Abrir(new InformeCostes(web)).Close();
            InformeCostes ventana = Pantallas.Abrir(new InformeCostes(web));

            // A single row with 3 hours, not two, after the same report was opened and closed once
            // before.
            Assert.Equal(new[] { "Maqueta|3" }, Filas(ventana, "tarea", "horas_imputadas"));
            ventana.Close();
        }

        // ---- Informe de estados de proyecto ----

        [Fact]
        public void InformeEstadosMuestraLosProyectosDelEstadoConLasImputacionesDelRango()
        {
            int enCurso = DatosEstados();

            // Cuentan las imputaciones del primer y del último día; no las de la víspera ni las del día siguiente.
            InformeEstadosProyectoFecha ventana = Pantallas.Abrir(new InformeEstadosProyectoFecha(enCurso, "02/01/2026", "02/28/2026"));

            // The dates were passed month first. coste_real is 3 h × 20 on 1 February plus 2 h ×
            // 30 on 28 February, which is 120; 31 January and 1 March are left out. coste_estimado
            // is 500 + 150. App is Cerrado, so it is not listed.
            Assert.Equal(new[] { "En curso|Web|Talleres Norte|B1|Ana García|1000|650|120" },
                Filas(ventana, "estado", "proyecto", "cliente", "cif", "responsable", "precio_proyecto", "coste_estimado", "coste_real"));
            ventana.Close();
        }

        [Fact]
        public void InformeEstadosDeTodosSinFechasNoMezclaElInformeAnterior()
        {
            int enCurso = DatosEstados();
            Pantallas.Abrir(new InformeEstadosProyectoFecha(enCurso, "02/01/2026", "02/28/2026")).Close();

            // With 9999 and empty dates, the expected rows include every state and all dates.
            InformeEstadosProyectoFecha ventana = Pantallas.Abrir(new InformeEstadosProyectoFecha(9999, "", ""));

            // Without a date range, Web counts all four imputations: 8 h × 20 + 3 h × 30 = 250.
            // App counts ana's 4 h × 20 = 80.
            Assert.Equal(new[] {
                "Cerrado|App|Hnos Sur|B2|Luis Pérez|2000|300|80",
                "En curso|Web|Talleres Norte|B1|Ana García|1000|650|250" },
                Ordenadas(Filas(ventana, "estado", "proyecto", "cliente", "cif", "responsable", "precio_proyecto", "coste_estimado", "coste_real")));
            ventana.Close();
        }

        /// <summary>Web (En curso) con imputaciones dentro y fuera de febrero de 2026 y App (Cerrado); devuelve el id de En curso.</summary>
        private static int DatosEstados()
        {
            BaseDatos.Vaciar();
            int enCurso = BaseDatos.Estado("En curso");
            int cerrado = BaseDatos.Estado("Cerrado");
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            int luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 30);
            int web = BaseDatos.Proyecto("Web", enCurso, ana, BaseDatos.Cliente("Talleres Norte", "B1"), 1000);
            int fase = BaseDatos.Fase(web, "Diseño", ana);
            int maqueta = BaseDatos.Tarea(fase, "Maqueta", 10, ana, 500);
            int logo = BaseDatos.Tarea(fase, "Logo", 4, ana, 150);
            // These four dates lie on each side of both ends of February 2026, to test the range
            // boundaries.
            BaseDatos.Imputacion(maqueta, ana, 3, new DateTime(2026, 2, 1));
            BaseDatos.Imputacion(logo, luis, 2, new DateTime(2026, 2, 28));
            BaseDatos.Imputacion(maqueta, ana, 5, new DateTime(2026, 1, 31));
            BaseDatos.Imputacion(maqueta, luis, 1, new DateTime(2026, 3, 1));
            int app = BaseDatos.Proyecto("App", cerrado, luis, BaseDatos.Cliente("Hnos Sur", "B2"), 2000);
            BaseDatos.Imputacion(BaseDatos.Tarea(BaseDatos.Fase(app, "Inicio", luis), "Plan", 8, luis, 300), ana, 4, new DateTime(2026, 2, 10));
            return enCurso;
        }

        // ---- Informe de horas por empleado ----

        [Fact]
        public void InformeHorasListaEmpleadosYLosProyectosDelElegido()
        {
            Datos datos = DatosHoras();
            InformeHorasImputadasUsuarioProyFecha ventana = Pantallas.Abrir(new InformeHorasImputadasUsuarioProyFecha());
            ComboBox empleados = Pantallas.Control<ComboBox>(ventana, "comboBox1");
            ComboBox proyectos = Pantallas.Control<ComboBox>(ventana, "comboBox2");

            // Employees are sorted by name, not by id: ana (id 2) comes before luis (id 1).
            Assert.Equal(new[] { datos.Ana + " Ana García", datos.Luis + " Luis Pérez" }, Elementos(empleados));
            // Before any choice, the projects are those of the first employee, ana, plus the 9999
            // entry, which starts selected.
            Assert.Equal(Ordenadas(new[] { datos.App + " App", "9999 Todos los Proyectos", datos.Web + " Web" }), Ordenadas(Elementos(proyectos)));
            Assert.Equal(9999, Convert.ToInt32(proyectos.SelectedValue));

            empleados.SelectedValue = datos.Luis;

            // Choosing luis reloads the projects to the two he imputes in, and the selection
            // returns to 9999.
            Assert.Equal(Ordenadas(new[] { datos.Intranet + " Intranet", "9999 Todos los Proyectos", datos.Web + " Web" }), Ordenadas(Elementos(proyectos)));
            Assert.Equal(9999, Convert.ToInt32(proyectos.SelectedValue));
            ventana.Close();
        }

        [Fact]
        public void InformeHorasAceptaFechasIgualesYAvisaConOrigenPosterior()
        {
            DatosHoras();
            InformeHorasImputadasUsuarioProyFecha ventana = Pantallas.Abrir(new InformeHorasImputadasUsuarioProyFecha());
            DateTimePicker desde = Pantallas.Control<DateTimePicker>(ventana, "dateTimePicker2");
            DateTimePicker hasta = Pantallas.Control<DateTimePicker>(ventana, "dateTimePicker1");
            // Setting both pickers to the same day is accepted and includes that day's 2 hours.
            desde.Value = hasta.Value = new DateTime(2026, 2, 2);

            Form informe = Lanzar(ventana);

            Assert.Equal(new[] { "Web|2|2026-02-02" }, Filas(informe, "proyecto", "horas", "fecha_imputacion"));
            informe.Close();

            // Del 2 de marzo al 15 de febrero: el día del principio es menor que el del final.
            desde.Value = new DateTime(2026, 3, 2);
            hasta.Value = new DateTime(2026, 2, 15);
            // A start date after the end date produces this message instead of a report.
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "cmdMostrar"), Pantallas.Mensaje("La fecha origen es posterior a la fecha destino"));
            ventana.Close();
        }

        [Fact]
        public void InformeHorasMuestraLasImputacionesDelEmpleadoEnElProyectoYElRango()
        {
            Datos datos = DatosHoras();
            // En un equipo cuya fecha corta lleva el mes delante y sin ceros (2/2/2026).
            CultureInfo cultura = CultureInfo.CurrentCulture;
            // With en-US the short date is month first without leading zeros. The finally block
            // restores the culture even if opening the window throws.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            InformeHorasImputadasUsuarioProyFecha ventana;
            Form informe;
            try
            {
                ventana = Pantallas.Abrir(new InformeHorasImputadasUsuarioProyFecha());
                Pantallas.Control<ComboBox>(ventana, "comboBox2").SelectedValue = datos.Web;
                // Del 15 de diciembre al 2 de febrero: el día y el mes del principio son mayores que los del final.
                Pantallas.Control<DateTimePicker>(ventana, "dateTimePicker2").Value = new DateTime(2025, 12, 15);
                Pantallas.Control<DateTimePicker>(ventana, "dateTimePicker1").Value = new DateTime(2026, 2, 2);
                // The default employee, ana, imputes on Web 3 h on 15 December and 2 h on 2
                // February within the range. 14 December and 3 February fall outside, and luis's 7
                // h belong to another employee.
                informe = Lanzar(ventana);
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }

            Assert.Equal(new[] {
                "Web|Diseño|Maqueta|3|2025-12-15|Ana García",
                "Web|Diseño|Maqueta|2|2026-02-02|Ana García" },
                Filas(informe, "proyecto", "fase", "tarea", "horas", "fecha_imputacion", "usuario"));
            informe.Close();
            ventana.Close();
        }

        [Fact]
        public void InformeHorasDeTodosLosProyectosSinFechasMuestraTodasLasDelEmpleado()
        {
            DatosHoras();
            InformeHorasImputadasUsuarioProyFecha ventana = Pantallas.Abrir(new InformeHorasImputadasUsuarioProyFecha());
            // With no date limit and all projects, ana's five imputations come back sorted by
            // date, which is asserted without sorting.
            Pantallas.Control<CheckBox>(ventana, "chkNoFechas").Checked = true;

            Form informe = Lanzar(ventana);

            Assert.Equal(new[] { "Web|0.5|2025-12-14", "Web|3|2025-12-15", "App|4|2026-01-20", "Web|2|2026-02-02", "Web|1|2026-02-03" },
                Filas(informe, "proyecto", "horas", "fecha_imputacion"));
            informe.Close();
            ventana.Close();
        }

        private class Datos
        {
            public int Ana, Luis, Web, App, Intranet;
        }

        /// <summary>Ana imputa en Web y App; Luis en Web e Intranet.</summary>
        private static Datos DatosHoras()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            Datos d = new Datos();
            // Luis is inserted first, so he gets id 1 and ana gets id 2, which lets the combo
            // tests tell sorting by name from sorting by id.
            d.Luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 30);
            d.Ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            d.Web = BaseDatos.Proyecto("Web", estado, d.Ana, cliente);
            d.App = BaseDatos.Proyecto("App", estado, d.Ana, cliente);
            d.Intranet = BaseDatos.Proyecto("Intranet", estado, d.Luis, cliente);
            int maqueta = BaseDatos.Tarea(BaseDatos.Fase(d.Web, "Diseño", d.Ana), "Maqueta", 10, d.Ana, 500);
            int plan = BaseDatos.Tarea(BaseDatos.Fase(d.App, "Inicio", d.Ana), "Plan", 8, d.Ana, 300);
            int portal = BaseDatos.Tarea(BaseDatos.Fase(d.Intranet, "Inicio", d.Luis), "Portal", 8, d.Luis, 300);
            BaseDatos.Imputacion(maqueta, d.Ana, 1, new DateTime(2026, 2, 3));
            BaseDatos.Imputacion(maqueta, d.Ana, 3, new DateTime(2025, 12, 15));
            BaseDatos.Imputacion(maqueta, d.Ana, 0.5, new DateTime(2025, 12, 14));
            BaseDatos.Imputacion(plan, d.Ana, 4, new DateTime(2026, 1, 20));
            BaseDatos.Imputacion(maqueta, d.Ana, 2, new DateTime(2026, 2, 2));
            BaseDatos.Imputacion(maqueta, d.Luis, 7, new DateTime(2026, 1, 16));
            BaseDatos.Imputacion(portal, d.Luis, 5, new DateTime(2026, 1, 20));
            return d;
        }

        /// <summary>Pulsa Lanzar Informe y devuelve la ventana del informe que se abre.</summary>
        private static Form Lanzar(Form ventana)
        {
            InformeHorasUsuarioProyectoFecha informe = null;
            // Show no espera: se procesan los mensajes hasta que se abre el informe; otra ventana se cierra.
            Pantallas.Responder(() =>
            {
                Pantallas.Pulsar(ventana, "cmdMostrar");
                // At most 100 rounds of 20 ms, about 2 seconds. DoEvents processes the messages
                // that let the report's Show run.
                for (int i = 0; i < 100 && informe == null; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
            }, f => { informe = f as InformeHorasUsuarioProyectoFecha; if (informe == null) f.Close(); });
            // Fails the test when no report window opened within the wait.
            Assert.NotNull(informe);
            return informe;
        }

        /// <summary>Las filas de la rejilla del visor, con los valores de las columnas dadas unidos por |.</summary>
        private static List<string> Filas(Form ventana, params string[] columnas)
        {
            DataGridView tabla = Pantallas.Control<DataGridView>(ventana, "tabla");
            // Columns are matched by DataPropertyName, ignoring case. Single throws if a name
            // matches no column or more than one.
            int[] indices = columnas.Select(c => tabla.Columns.Cast<DataGridViewColumn>()
                .Single(col => string.Equals(col.DataPropertyName, c, StringComparison.OrdinalIgnoreCase)).Index).ToArray();
            return tabla.Rows.Cast<DataGridViewRow>().Select(fila => string.Join("|", indices.Select(i => Texto(fila.Cells[i].Value)))).ToList();
        }

        private static string Texto(object valor)
        {
            // Numbers are written in invariant culture, so 1.5 keeps its point under any culture.
            return valor is DateTime ? ((DateTime)valor).ToString("yyyy-MM-dd") : Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        private static List<string> Elementos(ComboBox combo)
        {
            return combo.Items.Cast<DataRowView>().Select(f => f["id"] + " " + combo.GetItemText(f)).ToList();
        }

        private static List<string> Ordenadas(IEnumerable<string> filas)
        {
            // Ordinal comparison gives the same order whatever the current culture is.
            return filas.OrderBy(f => f, StringComparer.Ordinal).ToList();
        }
    }
}
