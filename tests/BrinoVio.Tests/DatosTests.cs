/*
 * Integration tests that check the DAO and Manager classes against the test database from both
 * sides. BaseDatos inserts fixture rows and reads tables directly, while the code under test
 * lists, searches, inserts, updates and deletes them. Each test begins with BaseDatos.Vaciar, so
 * ids start again at 1 and tests can assert literal ids and whole-table strings. Per-class helpers
 * build value objects from a few arguments. Gastos, Fases and Imputaciones flatten a table into
 * one ordered string, so a single comparison shows that an operation touched only the intended
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using BrinoVio.lib.dao;
using BrinoVio.lib.Manager;
using BrinoVio.lib.vo;
using Xunit;

namespace BrinoVio.Tests
{
    public class ClientesDatosTests
    {
        static ClienteVO NuevoCliente(string nombre, string cif)
        {
            return new ClienteVO { Nombre = nombre, CIF = cif, Razon = nombre + " S.L.", Poblacion = "Soria", Email = "info@" + cif + ".es" };
        }

        static DataTable Tabla(DataSet ds)
        {
            // The client DAO and manager return their rows in a DataSet table named "Clientes".
            return ds.Tables["Clientes"];
        }

        [Fact]
        public void ClientesSeListanBuscanInsertanModificanYBorran()
        {
            BaseDatos.Vaciar();
            int norte = BaseDatos.Cliente("Talleres Norte", "B1");
            int sur = BaseDatos.Cliente("Frutas Sur", "B2");
            ClientesDAO dao = new ClientesDAO();

            Assert.Equal(2, Tabla(dao.getClientes()).Rows.Count);
            DataTable combo = Tabla(new ClientesManager().getClientesCombo());
            // Column names are compared in lower case: the combo must have exactly id and nombre,
            // in that order.
            Assert.Equal(new[] { "id", "nombre" }, combo.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToLower()));
            Assert.Equal("Talleres Norte", combo.Select("id = " + norte)[0]["nombre"]);
            // A search with false matches part of the value regardless of case: "norte" finds
            // "Talleres Norte". A search with true on Id takes the id as a string.
            Assert.Equal("B1", Tabla(dao.findClientes("nombre", false, "norte")).Rows.Cast<DataRow>().Single()["cif"]);
            Assert.Equal("Frutas Sur", Tabla(dao.findClientes("Id", true, sur.ToString())).Rows.Cast<DataRow>().Single()["nombre"]);

            Assert.True(dao.setCliente(NuevoCliente("Hierros Este", "B3")));
            // The row is read back by cif to check how fields map to columns: Razon to
            // razon_social and Email to mail.
            DataRow nuevo = BaseDatos.Consulta("SELECT * FROM Clientes WHERE cif = 'B3'").Rows[0];
            Assert.Equal("Hierros Este", nuevo["nombre"]);
            Assert.Equal("Hierros Este S.L.", nuevo["razon_social"]);
            Assert.Equal("info@B3.es", nuevo["mail"]);

            // The update is keyed by the old cif and may change the cif itself. Afterwards the row
            // is found under B4 and nothing is left under B3.
            Assert.True(dao.updateCliente("B3", NuevoCliente("Hierros Oeste", "B4")));
            Assert.Equal("Hierros Oeste", BaseDatos.Valor("SELECT nombre FROM Clientes WHERE cif = 'B4'"));
            Assert.Equal(0L, BaseDatos.Valor("SELECT count(*) FROM Clientes WHERE cif = 'B3'"));

            // deleteCliente returns an int code, with 0 meaning the row was deleted; the count
            // drops from 3 to 2.
            Assert.Equal(0, dao.deleteCliente("B4"));
            Assert.Equal(2L, BaseDatos.Valor("SELECT count(*) FROM Clientes"));
            Assert.True(dao.deleteClientes());
            Assert.Equal(0L, BaseDatos.Valor("SELECT count(*) FROM Clientes"));
        }

        [Fact]
        public void ClienteConCifRepetidoNoSeInsertaNiSeModifica()
        {
            BaseDatos.Vaciar();
            BaseDatos.Cliente("Talleres Norte", "B1");
            BaseDatos.Cliente("Frutas Sur", "B2");
            ClientesDAO dao = new ClientesDAO();

            // Assert.Throws requires exactly System.Exception, both for an insert with an existing
            // cif and for an update onto another client's cif.
            Assert.Throws<Exception>(() => dao.setCliente(NuevoCliente("Otro", "B1")));
            Assert.Throws<Exception>(() => dao.updateCliente("B2", NuevoCliente("Frutas Sur", "B1")));
            // An update that keeps the client's own cif is allowed.
            Assert.True(dao.updateCliente("B2", NuevoCliente("Frutas del Sur", "B2")));
            // The table afterwards shows that neither rejected call changed anything.
            Assert.Equal("B1,Talleres Norte|B2,Frutas del Sur", string.Join("|", BaseDatos.Consulta("SELECT cif, nombre FROM Clientes ORDER BY cif")
                .Rows.Cast<DataRow>().Select(f => f["cif"] + "," + f["nombre"])));
        }

        [Fact]
        public void ClienteConProyectoNoSeBorraYDevuelveElCodigoDeError()
        {
            BaseDatos.Vaciar();
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            BaseDatos.Proyecto("Web", BaseDatos.Estado("En curso"), BaseDatos.Usuario("Ana", "García", "1Z", 20), cliente);

            // A client still referenced by a project returns a nonzero code and is not deleted.
            Assert.NotEqual(0, new ClientesDAO().deleteCliente("B1"));
            Assert.Equal(1L, BaseDatos.Valor("SELECT count(*) FROM Clientes"));
        }
    }

    public class UsuariosDatosTests
    {
        static UsuarioVO NuevoUsuario(string nombre, string nif, double sueldo)
        {
            // Cargo and Formacion are fixed, so the ItemArray check below can list them.
            return new UsuarioVO { Nombre = nombre, Apellidos = "Ruiz", NIF = nif, Sueldo = sueldo, Cargo = "Analista", Formacion = "Ingeniería" };
        }

        [Fact]
        public void EmpleadosSeListanBuscanInsertanModificanYBorran()
        {
            BaseDatos.Vaciar();
            int luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 25);
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            UsuariosManager manager = new UsuariosManager();

            Assert.Equal(2, manager.getUsuarios().Tables["Usuarios"].Rows.Count);
            UsuarioVO leido = manager.getUsuario(ana);
            Assert.Equal("Ana García", leido.Nombre + " " + leido.Apellidos);
            DataTable combo = manager.getUsuariosCombo().Tables["Usuarios"];
            // The combo joins nombre and apellidos in a "nombre" column, sorted by that text
            // rather than by id. Luis was inserted first (id 1), yet ana (id 2) comes first:
            // "2:Ana García", "1:Luis Pérez".
            Assert.Equal(new[] { ana + ":Ana García", luis + ":Luis Pérez" }, combo.Rows.Cast<DataRow>().Select(f => f["id"] + ":" + f["nombre"]));
            // A partial, case-insensitive match on apellidos: "garc" finds one row.
            Assert.Equal("Ana", manager.findUsuarios("apellidos", false, "garc").Tables["Usuarios"].Rows.Cast<DataRow>().Single()["nombre"]);
            Assert.Equal("Luis", manager.findUsuarios("Id", true, luis.ToString()).Tables["Usuarios"].Rows.Cast<DataRow>().Single()["nombre"]);

            Assert.True(manager.setUsuario(NuevoUsuario("Eva", "3Z", 30.5)));
            // The sueldo comes back as a double and is compared exactly with 30.5.
            Assert.Equal(30.5, BaseDatos.Valor("SELECT sueldo FROM Usuarios WHERE nif = '3Z'"));
            Assert.True(manager.updateUsuario("3Z", NuevoUsuario("Eva María", "4Z", 32)));
            // The update is keyed by the old nif and changes it to 4Z. The int 32 in the VO reads
            // back as 32.0.
            Assert.Equal(new object[] { "Eva María", "Ruiz", 32.0, "Ingeniería", "Analista" },
                BaseDatos.Consulta("SELECT nombre, apellidos, sueldo, formacion, cargo FROM Usuarios WHERE nif = '4Z'").Rows[0].ItemArray);

            // deleteUsuario also returns 0 on success.
            Assert.Equal(0, manager.deleteUsuario("4Z"));
            Assert.Equal(2L, BaseDatos.Valor("SELECT count(*) FROM Usuarios"));
            Assert.True(manager.deleteUsuarios());
            Assert.Equal(0L, BaseDatos.Valor("SELECT count(*) FROM Usuarios"));
        }

        [Fact]
        public void EmpleadoNoSeBuscaPorCampoInexistenteNiSeInsertaConNifRepetido()
        {
            BaseDatos.Vaciar();
            BaseDatos.Usuario("Ana", "García", "1Z", 20);
            UsuariosManager manager = new UsuariosManager();

            // A field string that is not a column name makes findUsuarios throw instead of running
            // a search.
            Assert.Throws<Exception>(() => manager.findUsuarios("nombre = nombre OR 1", false, "x"));
            // A repeated nif throws, and the count stays at 1.
            Assert.Throws<Exception>(() => manager.setUsuario(NuevoUsuario("Eva", "1Z", 30)));
            Assert.Equal(1L, BaseDatos.Valor("SELECT count(*) FROM Usuarios"));
        }

        [Fact]
        public void EmpleadoDaLosProyectosEnQueImputaYSuSueldo()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            int luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 25);
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20.5);
            int web = BaseDatos.Proyecto("Web", estado, ana, cliente);
            int erp = BaseDatos.Proyecto("ERP", estado, ana, cliente);
            int diseno = BaseDatos.Fase(web, "Diseño", ana);
            int bocetos = BaseDatos.Tarea(diseno, "Bocetos", 10, ana, 200);
            BaseDatos.Imputacion(bocetos, ana, 3, new DateTime(2026, 2, 3));
            BaseDatos.Imputacion(BaseDatos.Tarea(diseno, "Maqueta", 10, ana, 200), ana, 2, new DateTime(2026, 2, 4));
            // The ERP task is imputed by luis, not ana, even though ana is responsible for ERP.
            // Only her Web imputations link her to a project.
            BaseDatos.Imputacion(BaseDatos.Tarea(BaseDatos.Fase(erp, "Análisis", ana), "Requisitos", 5, ana, 100), luis, 1, new DateTime(2026, 2, 4));
            UsuariosManager manager = new UsuariosManager();

            // Returns only projects in which the user has imputed hours. Web appears once,
            // although ana has two imputations there, and ERP is missing.
            DataRow proyecto = manager.getProyectosUsuariosCombo(ana).Tables["ProyectosUsuarios"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { web, "Web" }, proyecto.ItemArray);
            Assert.Equal(20.5, manager.getSueldoUsuarios(ana));
            // luis is 1 and ana is 2, so ana + luis is 3, an id with no user; the result is 0.0
            // rather than an exception.
            Assert.Equal(0.0, manager.getSueldoUsuarios(ana + luis));
        }
    }

    public class GastosDatosTests
    {
        static GastoVO NuevoGasto(int proyecto, string concepto, double valor)
        {
            return new GastoVO { IdProyecto = proyecto, Concepto = concepto, Valor = valor, Descripcion = "Gasto de " + concepto };
        }

        static string Gastos()
        {
            // f[1] is turned into text with the current culture, so the expected strings such as
            // "120,5" assume a comma decimal separator.
            return string.Join("|", BaseDatos.Consulta("SELECT concepto, valor, idProyecto FROM Gastos ORDER BY Id").Rows.Cast<DataRow>()
                .Select(f => f[0] + ":" + f[1] + "@" + f[2]));
        }

        [Fact]
        public void GastosSeListanBuscanInsertanModificanYBorran()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            int ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            int web = BaseDatos.Proyecto("Web", estado, ana, cliente);
            int erp = BaseDatos.Proyecto("ERP", estado, ana, cliente);
            GastosManager manager = new GastosManager();

            Assert.True(manager.setGasto(NuevoGasto(web, "Viaje", 120.5)));
            Assert.True(manager.setGasto(NuevoGasto(web, "Hotel", 80)));
            Assert.True(manager.setGasto(NuevoGasto(erp, "Licencia", 300)));
            // After Vaciar the three gastos get ids 1, 2 and 3 in insertion order, which the
            // literal ids below rely on.
            Assert.Equal("Viaje:120,5@" + web + "|Hotel:80@" + web + "|Licencia:300@" + erp, Gastos());
            Assert.Equal(3, manager.getGastos().Tables["Gastos"].Rows.Count);
            Assert.Equal(2, manager.findGastos("idProyecto", true, web.ToString()).Tables["Gastos"].Rows.Count);
            // An exact search on valor is given "120.5" with a point and finds id 1.
            Assert.Equal(1, manager.findGastos("valor", true, "120.5").Tables["Gastos"].Rows.Cast<DataRow>().Single()["id"]);
            Assert.Equal(2, manager.findGastos("concepto", false, "Hotel").Tables["Gastos"].Rows.Cast<DataRow>().Single()["id"]);

            // The update is keyed by the id as a string and can move the gasto to another project.
            Assert.True(manager.updateGasto("2", NuevoGasto(erp, "Hostal", 60)));
            Assert.Equal("Viaje:120,5@" + web + "|Hostal:60@" + erp + "|Licencia:300@" + erp, Gastos());
            Assert.True(manager.deleteGasto("1"));
            Assert.Equal("Hostal:60@" + erp + "|Licencia:300@" + erp, Gastos());
            Assert.True(manager.setGasto(NuevoGasto(web, "Taxi", 15)));
            // Taxi got id 4. Deleting by project removes Hostal and Licencia from erp and leaves
            // only Taxi.
            Assert.True(manager.deleteGastosProyecto(erp));
            Assert.Equal("Taxi:15@" + web, Gastos());
            Assert.True(manager.deleteGastos());
            // With no rows, string.Join returns an empty string.
            Assert.Equal("", Gastos());
        }
    }

    public class FasesDatosTests
    {
        /// <summary>
        /// Set by Datos at the start of each test. xUnit creates a new instance for every test, so
        /// the values are not shared between tests.
        /// </summary>
        int ana, web, erp;

        void Datos()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            web = BaseDatos.Proyecto("Web", estado, ana, cliente);
            erp = BaseDatos.Proyecto("ERP", estado, ana, cliente);
        }

        static FaseVO NuevaFase(int proyecto, string nombre, int responsable)
        {
            // The dates are dd/MM/yyyy text, and the check on fecha_ini_estim reads back the same
            // string "01/03/2026".
            return new FaseVO { IdProyecto = proyecto, Nombre = nombre, Descripcion = "Fase " + nombre, IdResp = responsable, FechaIniEstim = "01/03/2026", FechaFinEstim = "31/03/2026" };
        }

        static string Fases()
        {
            return string.Join("|", BaseDatos.Consulta("SELECT Id, nombre, idProyecto FROM Fases ORDER BY Id").Rows.Cast<DataRow>()
                .Select(f => f[0] + ":" + f[1] + "@" + f[2]));
        }

        [Fact]
        public void FasesSeListanBuscanInsertanModificanYBorran()
        {
            Datos();
            int diseno = BaseDatos.Fase(web, "Diseño", ana);
            int analisis = BaseDatos.Fase(erp, "Análisis", ana);
            FasesDAO dao = new FasesDAO();

            Assert.Equal(2, dao.getFases().Tables["Fases"].Rows.Count);
            // The phase combo has exactly two columns.
            Assert.Equal(2, dao.getFasesCombo().Tables["Fases"].Columns.Count);
            // Filtered by project: only Diseño belongs to web, and its ItemArray is id then
            // nombre.
            Assert.Equal(new object[] { diseno, "Diseño" }, dao.getFasesProyectoCombo(web).Tables["Fases"].Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(analisis, new FasesManager().findFases("idProyecto", true, erp.ToString()).Tables["Fases"].Rows.Cast<DataRow>().Single()["id"]);
            Assert.Equal(diseno, dao.findFases("nombre", false, "Diseño").Tables["Fases"].Rows.Cast<DataRow>().Single()["id"]);

            Assert.True(dao.setFase(NuevaFase(web, "Pruebas", ana)));
            // The highest phase id is 3 after two seeded phases and one insert.
            Assert.Equal(3, dao.getIdUltimaFase());
            Assert.Equal("01/03/2026", BaseDatos.Valor("SELECT fecha_ini_estim FROM Fases WHERE Id = 3"));
            // Keyed by id "3"; the update both renames the phase and moves it to erp.
            Assert.True(dao.updateFase("3", NuevaFase(erp, "Despliegue", ana)));
            Assert.Equal("1:Diseño@" + web + "|2:Análisis@" + erp + "|3:Despliegue@" + erp, Fases());

            Assert.True(dao.deleteFase("1"));
            Assert.Equal("2:Análisis@" + erp + "|3:Despliegue@" + erp, Fases());
            // Cierre gets id 4, not 1, because the sequence does not reuse the deleted id.
            BaseDatos.Fase(web, "Cierre", ana);
            // Removes phases 2 and 3 of erp and leaves phase 4 of web.
            Assert.True(dao.deleteFasesProyecto(erp));
            Assert.Equal("4:Cierre@" + web, Fases());
            Assert.True(dao.deleteFases());
            Assert.Equal("", Fases());
        }

        [Fact]
        public void FaseBorradaSeLlevaSusTareasEImputacionesYSoloEllasCuentan()
        {
            Datos();
            int diseno = BaseDatos.Fase(web, "Diseño", ana);
            int analisis = BaseDatos.Fase(erp, "Análisis", ana);
            int bocetos = BaseDatos.Tarea(diseno, "Bocetos", 10, ana, 200);
            int requisitos = BaseDatos.Tarea(analisis, "Requisitos", 10, ana, 200);
            BaseDatos.Imputacion(requisitos, ana, 1, new DateTime(2026, 2, 4));
            int i2 = BaseDatos.Imputacion(bocetos, ana, 3, new DateTime(2026, 2, 3));
            // Pairs so far: 1 (requisitos) and 2 (bocetos). Inserting idimputacion 2 directly
            // gives pair 2 a second imputation with id 3, which relies on ids having restarted at
            // 1.
            int i3 = BaseDatos.Insertar("INSERT INTO Imputacion (idimputacion, horas, fecha_imputacion) VALUES (2, 1, '2026-02-05')");
            int i4 = BaseDatos.Imputacion(bocetos, ana, 2, new DateTime(2026, 2, 4));
            FasesDAO dao = new FasesDAO();

            // Diseño's imputations are 2, 3 and 4 across pairs 2 and 3, while imputation 1 on
            // Análisis is left out. The ids are sorted because the query order is not asserted.
            Assert.Equal(new[] { i2, i3, i4 }, new FasesManager().iFaseTieneImputaciones(diseno).Tables["Fases"].Rows.Cast<DataRow>().Select(f => (int)f["id"]).OrderBy(i => i));
            // A phase with no tasks gives an empty table, not an exception.
            Assert.Empty(dao.iFaseTieneImputaciones(BaseDatos.Fase(web, "Vacía", ana)).Tables["Fases"].Rows);

            // The return value is ignored. The checks below show the deletion cascading: the
            // Bocetos task, pairs 2 and 3, and imputations 2 to 4 are gone, leaving Requisitos,
            // one pair and 1.0 hours.
            dao.deleteFase(diseno.ToString());
            Assert.Equal("Requisitos", BaseDatos.Valor("SELECT string_agg(nombre, ',') FROM Tareas"));
            Assert.Equal(1L, BaseDatos.Valor("SELECT count(*) FROM Tarea_Usuario"));
            Assert.Equal(1.0, BaseDatos.Valor("SELECT sum(horas) FROM Imputacion"));
        }
    }

    public class EstadosDatosTests
    {
        [Fact]
        public void EstadosSeListanYDanSuCombo()
        {
            BaseDatos.Vaciar();
            int curso = BaseDatos.Estado("En curso");
            int cerrado = BaseDatos.Estado("Cerrado");
            EstadosDAO dao = new EstadosDAO();

            // Sorted before comparing, so the order getEstados returns does not matter.
            Assert.Equal(new[] { "Cerrado", "En curso" }, dao.getEstados().Tables["Estado"].Rows.Cast<DataRow>().Select(f => (string)f["estado"]).OrderBy(e => e));
            DataTable combo = new EstadosManager().getEstadosCombo().Tables["Estado"];
            // Each combo row holds exactly the id and the estado, joined here as "1:En curso".
            Assert.Equal(new[] { curso + ":En curso", cerrado + ":Cerrado" }, combo.Rows.Cast<DataRow>().Select(f => string.Join(":", f.ItemArray)).OrderBy(e => e));
        }
    }

    public class ImputacionesDatosTests
    {
        /// <summary>
        /// Set by Datos for each test; after Vaciar, luis is 1, ana is 2, web is 1, erp is 2,
        /// diseno is 1, bocetos is 1, maqueta is 2 and requisitos is 3.
        /// </summary>
        int luis, ana, web, erp, diseno, bocetos, maqueta, requisitos;

        /// <summary>Luis imputa en Bocetos (pareja 1: imputaciones 1 y 2) y Ana en Requisitos (pareja 2: imputación 3).</summary>
        void Datos()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            luis = BaseDatos.Usuario("Luis", "Pérez", "2Z", 25);
            ana = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            web = BaseDatos.Proyecto("Web", estado, ana, cliente);
            erp = BaseDatos.Proyecto("ERP", estado, ana, cliente);
            diseno = BaseDatos.Fase(web, "Diseño", ana);
            bocetos = BaseDatos.Tarea(diseno, "Bocetos", 10, ana, 200);
            maqueta = BaseDatos.Tarea(diseno, "Maqueta", 10, ana, 200);
            BaseDatos.Imputacion(bocetos, luis, 1, new DateTime(2026, 2, 4));
            // The raw insert gives pair 1 a second imputation (id 2, 15/01/2026) rather than
            // creating a new pair.
            BaseDatos.Insertar("INSERT INTO Imputacion (idimputacion, horas, fecha_imputacion) VALUES (1, 2, '2026-01-15')");
            requisitos = BaseDatos.Tarea(BaseDatos.Fase(erp, "Análisis", ana), "Requisitos", 10, ana, 200);
            BaseDatos.Imputacion(requisitos, ana, 7, new DateTime(2026, 2, 4));
        }

        /// <summary>pareja:tarea:usuario:imputación:horas:fecha de cada imputación.</summary>
        static string Imputaciones()
        {
            // Imputations are ordered by their own id. to_char fixes the date format, while horas
            // is turned into text with the current culture, which gives "4,5" for 4.5.
            return string.Join("|", BaseDatos.Consulta("SELECT t.Id, t.idTarea, t.idUsuario, i.Id, i.horas, to_char(i.fecha_imputacion, 'DD/MM/YYYY') " +
                "FROM Tarea_Usuario t JOIN Imputacion i ON i.idimputacion = t.Id ORDER BY i.Id").Rows.Cast<DataRow>().Select(f => string.Join(":", f.ItemArray)));
        }

        [Fact]
        public void ImputacionesSeAnadenListanYSuman()
        {
            Datos();
            ImputacionUsuarioDAO dao = new ImputacionUsuarioDAO();

            // setImpUsu takes a dd/MM/yyyy string. "02/11/2026" is stored as 2 November, which the
            // DD/MM output confirms.
            Assert.True(dao.setImpUsu(new ImputacionUsuarioVO { Tarea = bocetos, Usuario = ana, Horas = 3, Fecha_imputacion = "02/11/2026" }));
            Assert.True(dao.setImpUsu(new ImputacionUsuarioVO { Tarea = maqueta, Usuario = ana, Horas = 5, Fecha_imputacion = "25/12/2026" }));
            // EndsWith skips the three imputations from Datos. Each setImpUsu creates its own
            // pair: pair 3 holds imputation 4 and pair 4 holds imputation 5.
            Assert.EndsWith("|3:" + bocetos + ":" + ana + ":4:3:02/11/2026|4:" + maqueta + ":" + ana + ":5:5:25/12/2026", Imputaciones());

            DataTable lista = dao.getListaImpUsuario(ana, web).Tables["ListaImputacion"];
            // Each row carries phase, task, hours, a DateTime date, the imputation id and the pair
            // id; the rows are sorted by id first.
            Assert.Equal(new[] { "Diseño/Bocetos/3/02/11/2026/4/3", "Diseño/Maqueta/5/25/12/2026/5/4" }, lista.Rows.Cast<DataRow>().OrderBy(f => f["id"])
                .Select(f => f["Fase"] + "/" + f["Tarea"] + "/" + f["Horas"] + "/" + ((DateTime)f["Fecha_Imputacion"]).ToString("dd/MM/yyyy") + "/" + f["id"] + "/" + f["idTareaUsu"]));
            // 3 + 5 = 8 hours for ana on web. Her 7 hours on erp are not counted.
            Assert.Equal(8, dao.getHorasImpUsuario(ana, web));
            // A user with no imputations on the project gives 0.
            Assert.Equal(0, dao.getHorasImpUsuario(luis, erp));
            // Keyed by imputation id 5: the row holds the id, phase, task, hours and date, in that
            // order.
            Assert.Equal(new object[] { 5, diseno, maqueta, 5.0, new DateTime(2026, 12, 25) }, dao.getImputacion(5).Tables["Imputacion"].Rows.Cast<DataRow>().Single().ItemArray);
            // Argument 4 is the pair id, not the imputation id. Pair 4 holds only imputation 5
            // with 5 hours, so the row is ana's sueldo 20.0, 5.0 hours and ana's id.
            Assert.Equal(new object[] { 20.0, 5.0, ana }, dao.getHorasSueldoImputacion(4).Tables["HorasSueldo"].Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new[] { "Bocetos", "Maqueta" }, dao.getListaTareasProyectoFase(web, diseno).Tables["ListaTareas"].Rows.Cast<DataRow>().Select(f => (string)f["nombre"]).OrderBy(n => n));
            // A phase that does not belong to the given project gives no tasks.
            Assert.Empty(dao.getListaTareasProyectoFase(erp, diseno).Tables["ListaTareas"].Rows);
            // Compared without sorting, so the query's own order is relied on: one row per
            // imputation on bocetos, with ana's pair 3 before luis's pair 1 with 1 then 2 hours.
            Assert.Equal(new[] { "Ana García/3/3", "Luis Pérez/1/1", "Luis Pérez/1/2" }, dao.getListaImputacionesUsuariosPorTareas(bocetos).Tables["ListaImpuUsu"]
                .Rows.Cast<DataRow>().Select(f => f["nombre"] + "/" + f["idTareaUsu"] + "/" + f["Horas"]));
            BaseDatos.Imputacion(maqueta, ana, 0.5, new DateTime(2026, 12, 26));
            // The new 0.5 hours sit in a separate pair, and the total still adds them: 8 + 0.5 =
            // 8.5.
            Assert.Equal(8.5, dao.getHorasImpUsuario(ana, web));
        }

        [Fact]
        public void ImputacionSeModificaConElUpdateDeJetYSeBorraConSusHoras()
        {
            Datos();
            // Adds pair 3 with imputation 4 (ana, bocetos, 3 hours), which the update then
            // changes.
            BaseDatos.Imputacion(bocetos, ana, 3, new DateTime(2026, 2, 3));
            // The three imputations from Datos, which both the update and the delete must leave as
            // they are.
            string otras = "1:" + bocetos + ":" + luis + ":1:1:04/02/2026|1:" + bocetos + ":" + luis + ":2:2:15/01/2026|2:" + requisitos + ":" + ana + ":3:7:04/02/2026";
            ImputacionUsuarioDAO dao = new ImputacionUsuarioDAO();

            // Keyed by imputation 4. Pair 3 is moved to maqueta and the hours and date are
            // replaced. Usuario is not set, yet the pair keeps ana.
            Assert.True(dao.updateImputacionUsu(new ImputacionUsuarioVO { Id = 4, Tarea = maqueta, Horas = 4.5, Fecha_imputacion = "03/01/2026" }));
            Assert.Equal(otras + "|3:" + maqueta + ":" + ana + ":4:4,5:03/01/2026", Imputaciones());

            // Takes the pair id: pair 3 and its imputation 4 are removed, and two pairs remain.
            Assert.True(dao.deleteImpTareaUsuario(3));
            Assert.Equal(otras, Imputaciones());
            Assert.Equal(2L, BaseDatos.Valor("SELECT count(*) FROM Tarea_Usuario"));
        }
    }
}
