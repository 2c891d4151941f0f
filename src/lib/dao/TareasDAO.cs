/*
 * Reads and writes rows of the Tareas table through a Conexion whose connection each public method
 * opens before its statement and closes in its finally block, so no connection outlives a call.
 * Queries fill a DataSet under the table name "Tareas". Insert, update and delete run one
 * statement and return true, and every failure is rethrown as a new Exception tagged with the
 * class and method name. Insert and update share parametrosTarea, which adds the column values in
 * the order their SQL lists them.
 */
using System;
using BrinoVio.lib.vo;
using System.Data.OleDb;
using System.Data;
using BrinoVio.lib.utils;

namespace BrinoVio.lib.dao
{
    /// <summary>
    /// Acceso a datos de la tabla Tareas
    /// </summary>
    public class TareasDAO
    {
        /// <summary>
        /// Holds the Conexion whose connection object is replaced on every abrirData, so each
        /// method must keep the order: open, then obtain the connection, then close.
        /// </summary>
        private Conexion conexion;

        /// <summary>
        /// Only creates the Conexion; no database connection exists until a method calls abrirData.
        /// </summary>
        public TareasDAO()
        {
            conexion = new Conexion();
        }

        public DataSet findTareas(String campo, bool numerico, String valor)
        {
            try
            {
                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT Tareas.Id, Tareas.proyecto_fase, Tareas.descripcion, Tareas.horas, Tareas.nombre, Tareas.idResponsable, Tareas.fecha_ini_estim, Tareas.fecha_fin_estim FROM Tareas WHERE " + campo + "=@valor";
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                OleDbParameter dbParam = null;
                // With numerico, valor must parse as an int: "7" becomes 7, but "7.5", "" or null
                // makes int.Parse throw, and the catch below wraps that error.
                if (numerico)
                {
                    dbParam = new OleDbParameter("@valor", OleDbType.Integer);
                    dbParam.Value = int.Parse(valor);
                }
                else
                {
                    dbParam = new OleDbParameter("@valor", OleDbType.VarChar);
                    // A null text valor is sent as the empty string, so it matches only rows where
                    // the column holds empty text, never rows where it is NULL.
                    dbParam.Value = valor ?? String.Empty;
                }
                myCommand.Parameters.Add(dbParam);
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Tareas");
                return myDataSet;
            }
            catch (Exception ex)
            {
                // The new exception's text holds the method tag plus the message and stack trace
                // of ex, and its inner exception is ex.InnerException, not ex itself.
                throw new Exception("[ TareasDAO - findTareas ] - Error obtener la busqueda de tareas: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                // Closing is attempted even when opening failed; any error from it is dropped, so
                // it cannot replace the returned result or the exception thrown above.
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Una fila por cada imputación de usuarios sobre la tarea
        /// </summary>
        public DataSet iTareaTieneImputaciones(int idTarea)
        {
            // Joins Tareas to Tarea_Usuario on idTarea, then to Imputacion where
            // Imputacion.idimputacion equals Tarea_Usuario.Id. It returns only the Imputacion.Id
            // values, so a task with no imputations yields no rows. Like findTareas, it names the
            // result table "Tareas".
            try
            {
                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT Imputacion.Id FROM Tareas INNER JOIN (Tarea_Usuario INNER JOIN Imputacion ON Tarea_Usuario.Id = Imputacion.idimputacion) ON Tareas.Id = Tarea_Usuario.idTarea WHERE Tareas.Id=@idTarea";
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                OleDbParameter dbParam = new OleDbParameter("@idTarea", OleDbType.Integer);
                dbParam.Value = idTarea;
                myCommand.Parameters.Add(dbParam);
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Tareas");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ TareasDAO - iTareaTieneImputaciones ] - Error obtener las imputaciones de la tarea: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Inserts one task built from tareaVO, with Id left out of the column list. It returns
        /// true on success; a failure ends in an exception, never in false.
        /// </summary>
        public Boolean setTarea(TareaVO tareaVO)
        {
            try
            {
                OleDbCommand cmd = null;
                conexion.abrirData();
                cmd = new OleDbCommand("INSERT INTO Tareas(proyecto_fase, descripcion, horas, nombre, idResponsable, fecha_ini_estim, fecha_fin_estim, coste_tarea) " +
                            "VALUES(@proyecto_fase, @descripcion, @horas, @nombre, @idResponsable, @fecha_ini_estim, @fecha_fin_estim, @coste_tarea)", conexion.obtenerConexionData());
                // The eight parameters are added in the order of the column list above, and the
                // provider binds them by position, so the two lists must stay in step.
                parametrosTarea(cmd, tareaVO);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ TareasDAO - setTarea ] - Error al insertar la tarea '" + tareaVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Overwrites every listed column of the task whose Id equals id. The count of changed rows
        /// is not checked, so an id that matches no row still returns true.
        /// </summary>
        public Boolean updateTarea(String id, TareaVO tareaVO)
        {
            try
            {
                OleDbCommand cmd = null;
                conexion.abrirData();
                cmd = new OleDbCommand("UPDATE Tareas SET proyecto_fase=@proyecto_fase, descripcion=@descripcion, horas=@horas, nombre=@nombre, idResponsable=@idResponsable, " +
                            "fecha_ini_estim=@fecha_ini_estim, fecha_fin_estim=@fecha_fin_estim, coste_tarea=@coste_tarea WHERE Id=@id", conexion.obtenerConexionData());
                parametrosTarea(cmd, tareaVO);
                // @id must be added after the eight parameters from parametrosTarea, because it is
                // the ninth marker in the statement and comes after the SET list.
                OleDbParameter dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = id;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ TareasDAO - updateTarea ] - Error al actualizar la tarea '" + tareaVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Deletes the task whose Id equals id and returns true even when no row matched. Rows in
        /// other tables that refer to the task, such as the Tarea_Usuario rows joined in
        /// iTareaTieneImputaciones, are not touched here.
        /// </summary>
        public Boolean deleteTarea(String id)
        {
            try
            {
                OleDbCommand cmd = null;
                conexion.abrirData();
                cmd = new OleDbCommand("DELETE FROM Tareas WHERE Id=@id", conexion.obtenerConexionData());
                OleDbParameter dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = id;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ TareasDAO - deleteTarea ] - Error al eliminar la tarea: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Parámetros de todas las columnas de la tarea, en el orden de las sentencias
        /// </summary>
        private void parametrosTarea(OleDbCommand cmd, TareaVO tareaVO)
        {
            // Moving, adding or removing a parameter here shifts every later value onto the wrong
            // column in both setTarea and updateTarea. In updateTarea it also shifts which value
            // ends up selecting the row by Id.
            OleDbParameter dbParam = null;
            dbParam = new OleDbParameter("@proyecto_fase", OleDbType.Integer);
            dbParam.Value = tareaVO.IdProyectoFase;
            cmd.Parameters.Add(dbParam);
            dbParam = new OleDbParameter("@descripcion", OleDbType.VarChar);
            dbParam.Value = tareaVO.Descripcion;
            cmd.Parameters.Add(dbParam);
            dbParam = new OleDbParameter("@horas", OleDbType.Double);
            dbParam.Value = tareaVO.HorasEstimadas;
            cmd.Parameters.Add(dbParam);
            dbParam = new OleDbParameter("@nombre", OleDbType.VarChar);
            dbParam.Value = tareaVO.Nombre;
            cmd.Parameters.Add(dbParam);
            dbParam = new OleDbParameter("@idResponsable", OleDbType.Integer);
            dbParam.Value = tareaVO.IdResp;
            cmd.Parameters.Add(dbParam);
            // Both dates are declared VarChar, so whatever form the VO holds them in is handed to
            // the database to convert to the column's type.
            dbParam = new OleDbParameter("@fecha_ini_estim", OleDbType.VarChar);
            dbParam.Value = tareaVO.FechaIniEstim;
            cmd.Parameters.Add(dbParam);
            dbParam = new OleDbParameter("@fecha_fin_estim", OleDbType.VarChar);
            dbParam.Value = tareaVO.FechaFinEstim;
            cmd.Parameters.Add(dbParam);
            // Cost goes last, matching coste_tarea as the final column of the INSERT and the final
            // assignment before WHERE in the UPDATE.
            dbParam = new OleDbParameter("@coste_tarea", OleDbType.Double);
            dbParam.Value = tareaVO.Coste_tarea;
            cmd.Parameters.Add(dbParam);
        }
    }
}
