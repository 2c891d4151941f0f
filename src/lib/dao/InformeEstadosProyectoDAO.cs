/*
 * Builds the project-state report in three staging steps, each emptying a table and then refilling
 * it from the one before. InsertarPrevia copies each project with its state, client, responsible
 * user and estimated price into InformeProyEstadoDatosProyecto. InsertarA adds the summed task
 * cost per project into table a, optionally for one state, and InsertarInformeProyEstadoLanzar
 * adds the real cost, hours times salary, into InformeProyEstadoLanzar, optionally within a date
 * range; getInformeProyEstadoLanzar reads that last table. Each insert reads the table filled
 * before it, so the steps must run in that order. The deletes and the first two inserts turn
 * errors into false, while the last insert and the read throw.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using BrinoVio.lib.vo;
using BrinoVio.lib.utils;
using BrinoVio.bd;


namespace BrinoVio.lib.dao {
    /// <summary>
    /// Permite el acceso a datos del informe de estados de proyecto
    /// </summary>
    class InformeEstadosProyectoDAO {
        /// <summary>
        /// Opened and closed inside each method, so no connection state carries over between the
        /// report steps.
        /// </summary>
        private Conexion conexion;

        public InformeEstadosProyectoDAO() {
            conexion = new Conexion();
        }

        /// <summary>
        /// Empties the first staging table so that InsertarPrevia does not append to rows from an
        /// earlier run; any error gives false instead of an exception.
        /// </summary>
        public bool DeleteTablaPrevia( ) {
            string sql = null;
            try {
                OleDbCommand comando = null;
                conexion.abrirData();
                sql = "DELETE FROM InformeProyEstadoDatosProyecto";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception) {
                return false;
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// Empties table a before InsertarA refills it; any error gives false.
        /// </summary>
        public bool DeleteTablaA()
        {
            string sql = null;
            try
            {
                OleDbCommand comando = null;
                conexion.abrirData();
                sql = "DELETE FROM a";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        //'InformeProyEstadoLanzar'
        public bool DeleteTablaInformeProyEstadoLanzar()
        {
            string sql = null;
            try
            {
                OleDbCommand comando = null;
                conexion.abrirData();
                // Clears the final report table so that InsertarInformeProyEstadoLanzar starts
                // from empty; any error gives false.
                sql = "DELETE FROM InformeProyEstadoLanzar";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch { }
            }
        }



        /// <summary>
        /// Inserts one row per project that has a matching user, state and client, since all three
        /// joins are inner joins; a project lacking any of them is left out of the report.
        /// </summary>
        public bool InsertarPrevia( int idEstado) {
            string sql = null;
            try {
                OleDbCommand comando = null;
                conexion.abrirData();
                // Responsable is built as the user's name, a space, then the surnames;
                // Precio_Proyecto takes the project's estimated price.
                sql = "INSERT INTO InformeProyEstadoDatosProyecto ( idEstado, Estado, idProyecto, Proyecto, CIF, Cliente, Responsable, Precio_Proyecto ) " +
                    "SELECT Proyectos.estado AS idEstado, Estado.estado AS Estado, Proyectos.Id AS idProyecto, " +
                    "Proyectos.nombre AS Proyecto, Clientes.cif AS CIF, Clientes.nombre AS Cliente, Usuarios.nombre+' '+Usuarios.apellidos AS Responsable, " +
                    "Proyectos.precio_estim AS Precio_Proyecto FROM Usuarios INNER JOIN (Estado INNER JOIN (Clientes " +
                    "INNER JOIN Proyectos ON Clientes.Id = Proyectos.cliente) ON Estado.Id = Proyectos.estado) ON Usuarios.Id = Proyectos.usuario";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception) {
                return false;
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// Sums Tareas.coste_tarea over every task in every phase of each staged project, giving
        /// one row per project. Projects with no phase or no task drop out, because both joins are
        /// inner.
        /// </summary>
        public bool InsertarA( int idEstado) {
            string sql = null;
            try {
                OleDbCommand comando = null;
                conexion.abrirData();
                sql = "INSERT INTO a ( idEstado, Estado, idProyecto, Proyecto, CIF, Cliente, Responsable, Precio_Proyecto, Coste_Estimado ) " +
                    "SELECT InformeProyEstadoDatosProyecto.idEstado AS idEstado, InformeProyEstadoDatosProyecto.Estado AS Estado, " +
                    "InformeProyEstadoDatosProyecto.idProyecto AS idProyecto, InformeProyEstadoDatosProyecto.Proyecto AS Proyecto, InformeProyEstadoDatosProyecto.CIF AS CIF, " +
                    "InformeProyEstadoDatosProyecto.Cliente AS Cliente, InformeProyEstadoDatosProyecto.Responsable AS Responsable, InformeProyEstadoDatosProyecto.Precio_Proyecto AS Precio_Proyecto, " +
                    "Sum(Tareas.coste_tarea) AS Coste_Estimado " +
                    "FROM (InformeProyEstadoDatosProyecto INNER JOIN Fases ON InformeProyEstadoDatosProyecto.idProyecto = Fases.idProyecto) INNER JOIN Tareas ON Fases.Id = Tareas.proyecto_fase " +
                    "GROUP BY InformeProyEstadoDatosProyecto.idEstado, InformeProyEstadoDatosProyecto.Estado, InformeProyEstadoDatosProyecto.idProyecto, InformeProyEstadoDatosProyecto.Proyecto, " +
                    "InformeProyEstadoDatosProyecto.CIF, InformeProyEstadoDatosProyecto.Cliente, InformeProyEstadoDatosProyecto.Responsable, InformeProyEstadoDatosProyecto.Precio_Proyecto";
                // 9999 adds no HAVING clause, so projects of every state are kept; any other value
                // keeps only rows with that idEstado, so 3 appends HAVING
                // (((InformeProyEstadoDatosProyecto.idEstado)= 3));. Being an int, the value
                // always appears as a plain number.
                if (idEstado != 9999)
                    sql += " HAVING (((InformeProyEstadoDatosProyecto.idEstado)= " + idEstado + "));";
                else 
                {
                    sql += ";";
                }
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception) {
                return false;
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }


        /// <summary>
        /// An empty sFechaDesde turns the date filter off. Otherwise both dates are parsed with the
        /// invariant culture, so an empty or unparsable sFechaHasta throws FormatException, and a
        /// null sFechaDesde fails before the test.
        /// </summary>
        public bool InsertarInformeProyEstadoLanzar(string sFechaDesde,string sFechaHasta)
        {
            string sql = null;
            try
            {
               OleDbCommand comando = null;
                conexion.abrirData();
                // coste_real sums hours times the user's salary over every imputation linked
                // through Tarea_Usuario to a task of the project; projects with no such imputation
                // drop out, because every join is inner.
                sql = "INSERT INTO InformeProyEstadoLanzar ( idEstado, Estado, idProyecto, Proyecto, CIF, Cliente,  Responsable, Precio_Proyecto, Coste_Estimado, coste_real ) " +
                "SELECT a.idEstado, a.Estado, a.idProyecto, a.Proyecto, a.CIF, a.Cliente, a.Responsable, a.Precio_Proyecto, a.Coste_Estimado, Sum(Imputacion.horas*Usuarios.sueldo) AS coste_real " +
                "FROM Usuarios INNER JOIN (((a INNER JOIN Fases ON a.idProyecto = Fases.idProyecto) INNER JOIN Tareas " +
                " ON Fases.Id = Tareas.proyecto_fase) INNER JOIN (Tarea_Usuario INNER JOIN Imputacion ON Tarea_Usuario.Id = Imputacion.idimputacion) ON Tareas.Id = Tarea_Usuario.idTarea) " +
                "ON Usuarios.Id = Tarea_Usuario.idUsuario ";


                // Only sFechaDesde is checked; the WHERE clause and the two parameters depend on
                // the same flag, so placeholders and values always match in count.
                bool filtrarFechas = !sFechaDesde.Equals("");
                if (filtrarFechas)
                {
                    // Both bounds are inclusive and are applied before grouping, so only
                    // imputations inside the range count toward coste_real.
                    sql += " WHERE Imputacion.fecha_imputacion >= ? And Imputacion.fecha_imputacion <= ?  ";
                }

                sql += "GROUP BY a.idEstado, a.Estado, a.idProyecto, a.Proyecto, a.CIF, a.Cliente, a.Responsable, a.Precio_Proyecto, a.Coste_Estimado;";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                if (filtrarFechas)
                {
                    // Binding is positional: the first parameter fills the first ?, so fechaDesde
                    // must be added before fechaHasta.
                    OleDbParameter parametro = new OleDbParameter("@fechaDesde", OleDbType.Date);
                    parametro.Value = DateTime.Parse(sFechaDesde, CultureInfo.InvariantCulture);
                    comando.Parameters.Add(parametro);
                    parametro = new OleDbParameter("@fechaHasta", OleDbType.Date);
                    parametro.Value = DateTime.Parse(sFechaHasta, CultureInfo.InvariantCulture);
                    comando.Parameters.Add(parametro);
                }
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // Unlike the earlier steps, this one throws instead of returning false, and it
                // passes e itself as the inner exception.
                throw new Exception("[ InformeEstadosProyectoDAO - InsertarInformeProyEstadoLanzar ] - Error al insertar los datos de los proyectos: " + e.Message + " - " + e.StackTrace, e);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch { }
            }
        }



        /// <summary>
        /// Fill looks for a table named rptEstados_Proyecto in the gesproDataSet and fills it,
        /// creating that table if it is absent, so callers read the rows under that name rather
        /// than under InformeProyEstadoLanzar.
        /// </summary>
        public DataSet getInformeProyEstadoLanzar()
        {
            try
            {
                OleDbDataAdapter adaptador = null;
                gesproDataSet ds = new gesproDataSet();
                OleDbCommand consulta = null;
                string cadena = null;
                conexion.abrirData();
                cadena = "SELECT * FROM InformeProyEstadoLanzar";
                consulta = new OleDbCommand(cadena, conexion.obtenerConexionData());
                adaptador = new OleDbDataAdapter(consulta);
                adaptador.Fill(ds, "rptEstados_Proyecto");
                return ds;
            }
            catch (Exception e)
            {
                throw new Exception("[ ProyectosDAO - getProyectos ] - Error obtener la lista de proyectos: " + e.Message + " - " + e.StackTrace, e);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

    }
}
