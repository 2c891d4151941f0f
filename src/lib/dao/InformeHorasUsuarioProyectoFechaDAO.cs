/*
 * Builds and runs one parameterised OleDb query that lists a user's time entries with project,
 * phase, task, hours, date and user name, ordered by date. The query can be narrowed to one
 * project and to a date range. The SQL text and the positional parameter list are extended under
 * the same two conditions, so they stay aligned. Each call opens the shared Conexion, fills a
 * gesproDataSet, and closes the connection in finally whether the query succeeded or failed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using BrinoVio.lib.utils;
using BrinoVio.bd;

namespace BrinoVio.lib.dao {
    /// <summary>
    /// Permite el acceso a datos del informe de horas imputadas por un usuario
    /// </summary>
    class InformeHorasUsuarioProyectoFechaDAO {
        /// <summary>
        /// Opened at the start and closed at the end of every query, so no open connection is kept
        /// between calls.
        /// </summary>
        private Conexion conexion;

        public InformeHorasUsuarioProyectoFechaDAO() {
            conexion = new Conexion();
        }

        /// <summary>
        /// Imputaciones del usuario en el proyecto (9999: todos los proyectos) entre las fechas
        /// (mes/día/año; sin fechas si sFechaDesde está vacía)
        /// </summary>
        public DataSet getHorasUsuarioProyectoFecha(int idUsuario, int idProyecto, string sFechaDesde, string sFechaHasta) {
            try {
                gesproDataSet ds = new gesproDataSet();
                conexion.abrirData();
                // The nested INNER JOINs follow each Imputacion to its Tarea_Usuario row, then to
                // Tareas, Fases and Proyectos, and separately to Usuarios. An entry missing a
                // matching row at any of those levels is not listed.
                string sql = "SELECT Imputacion.Id AS id, Proyectos.nombre AS Proyecto, Fases.nombre AS Fase, Tareas.nombre AS Tarea, Imputacion.horas AS Horas, " +
                    "Imputacion.fecha_imputacion AS Fecha_Imputacion, Usuarios.nombre + ' ' + Usuarios.apellidos AS Usuario " +
                    "FROM Usuarios INNER JOIN (Proyectos INNER JOIN (Fases INNER JOIN (Tareas INNER JOIN (Tarea_Usuario INNER JOIN Imputacion " +
                    "ON Tarea_Usuario.Id = Imputacion.idimputacion) ON Tareas.Id = Tarea_Usuario.idTarea) ON Fases.Id = Tareas.proyecto_fase) " +
                    "ON Proyectos.Id = Fases.idProyecto) ON Usuarios.Id = Tarea_Usuario.idUsuario WHERE Tarea_Usuario.idUsuario = ?";
                // OleDb binds ? markers by position, so the project clause is appended before the
                // date clause, matching the order in which the parameters are added below.
                if (idProyecto != 9999)
                    sql += " AND Proyectos.Id = ?";
                // Only sFechaDesde decides the filter. When it is non-empty, sFechaHasta is parsed
                // as well and must also be valid date text.
                bool filtrarFechas = !sFechaDesde.Equals("");
                if (filtrarFechas)
                    sql += " AND Imputacion.fecha_imputacion >= ? AND Imputacion.fecha_imputacion <= ?";
                sql += " ORDER BY Imputacion.fecha_imputacion";
                OleDbCommand comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                // Added first because the user's ? is the first marker in the WHERE clause.
                OleDbParameter parametro = new OleDbParameter("@idUsuario", OleDbType.Integer);
                parametro.Value = idUsuario;
                comando.Parameters.Add(parametro);
                if (idProyecto != 9999) {
                    parametro = new OleDbParameter("@idProyecto", OleDbType.Integer);
                    parametro.Value = idProyecto;
                    comando.Parameters.Add(parametro);
                }
                if (filtrarFechas) {
                    parametro = new OleDbParameter("@fechaDesde", OleDbType.Date);
                    // InvariantCulture reads the text as month/day/year, so a value whose first
                    // number is above 12 fails to parse. That failure, like any other, surfaces
                    // through the catch below. Both bounds are inclusive (>= and <=).
                    parametro.Value = DateTime.Parse(sFechaDesde, CultureInfo.InvariantCulture);
                    comando.Parameters.Add(parametro);
                    parametro = new OleDbParameter("@fechaHasta", OleDbType.Date);
                    parametro.Value = DateTime.Parse(sFechaHasta, CultureInfo.InvariantCulture);
                    comando.Parameters.Add(parametro);
                }
                // The returned set holds the rows under this exact table name, so callers must
                // read that table name.
                new OleDbDataAdapter(comando).Fill(ds, "rptHorasImpuatadasUsuarioProyectoFecha");
                return ds;
            }
            catch (Exception e) {
                // Every failure, including bad date text, is rethrown as a plain Exception
                // carrying a method tag, the original message and its stack trace. The original
                // exception's InnerException is passed on as the new inner exception.
                throw new Exception("[ InformeHorasUsuarioProyectoFechaDAO - getHorasUsuarioProyectoFecha ] - Error obtener las horas imputadas: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                // An error while closing is swallowed, so it cannot replace the returned DataSet
                // or an exception already being thrown.
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }
    }
}
