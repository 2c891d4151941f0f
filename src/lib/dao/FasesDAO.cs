/*
 * Reads and writes the Fases table of project phases through OLE DB, and lists the booked hours
 * that reach a phase. Every method has the same shape: open the shared Conexion with abrirData,
 * build a command on obtenerConexionData, run it, then close with cerrarData in a finally block.
 * Queries return a disconnected DataSet whose single table is named Fases, and writes return true.
 * No method returns false, so a failure only reaches the caller as a wrapped exception carrying
 * the method tag, the original message and the stack trace in its text.
 */
using System;
using BrinoVio.lib.vo;
using System.Data.OleDb;
using System.Data;
using BrinoVio.lib.utils;

namespace BrinoVio.lib.dao
{
    public class FasesDAO
    {
        /// <summary>
        /// One Conexion per DAO, opened and closed inside every method, so no connection stays open
        /// between calls; two overlapping calls on the same instance would share it.
        /// </summary>
        private Conexion conexion;

        public FasesDAO() {
            conexion = new Conexion();
        }

        /// <summary>
        /// Deletes every row of Fases with no filter, so the phases of all projects are removed.
        /// </summary>
        public Boolean deleteFases()
        {
            String sql = null;
            try
            {
                OleDbCommand myCommand = null;
                // abrirData has to run before obtenerConexionData is handed to the command, as in
                // every method here.
                conexion.abrirData();
                sql = "DELETE FROM Fases";
                myCommand = new OleDbCommand(sql, conexion.obtenerConexionData());
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // The wrapper carries ex.InnerException as its inner exception and puts the
                // original message and stack trace into its text.
                throw new Exception("[ FasesDAO - deleteFases ] - Error al eliminar las fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                // cerrarData runs on success and on failure; any exception it throws is swallowed,
                // so it cannot replace the returned value or the wrapped error.
                try { conexion.cerrarData(); }
                catch { }
            }
        }
        //AÑADIDO PARA ELIMINAR LAS FASES DE UN PROYECTO
        public Boolean deleteFasesProyecto(int idProyecto)
        {
            String sql = null;
            try
            {
                OleDbCommand myCommand = null;
                conexion.abrirData();
                sql = "DELETE FROM Fases where idProyecto = " + idProyecto;
                myCommand = new OleDbCommand(sql, conexion.obtenerConexionData());
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - deleteFases ] - Error al eliminar las fases de un proyecto: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Loads every column and row of Fases into a table named Fases; the DataSet stays usable
        /// after the connection is closed in finally.
        /// </summary>
        public DataSet getFases() {
            try
            {

                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT * FROM Fases";
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - getFases ] - Error obtener la lista de fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Lists the Imputacion ids that reach this phase through its tasks: Tareas.proyecto_fase
        /// links a task to the phase, Tarea_Usuario.idTarea links assignments to the task, and
        /// Imputacion.idimputacion links bookings to an assignment. All joins are inner joins, so
        /// tasks without assignments and assignments without bookings add no rows. An empty table
        /// therefore means no bookings for the phase, and each booking gives one row.
        /// </summary>
        public DataSet iFaseTieneImputaciones(int idFase)
        {
            try
            {

                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT Imputacion.Id FROM (Fases INNER JOIN Tareas ON Fases.Id = Tareas.proyecto_fase) INNER JOIN (Tarea_Usuario INNER JOIN Imputacion ON Tarea_Usuario.Id = Imputacion.idimputacion) ON Tareas.Id = Tarea_Usuario.idTarea WHERE Fases.Id=" + idFase ;
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - iFaseTieneImputaciones ] - Error obtener la lista de fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }


        /// <summary>
        /// Returns only id and nombre for the phases of every project, as a two-column table named
        /// Fases.
        /// </summary>
        public DataSet getFasesCombo()
        {
            try
            {

                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT id, nombre FROM Fases";
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - getFases ] - Error obtener la lista de fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }
        //AÑADIDO PARA SABER LAS FASES DE UN PROYECTO
        public DataSet getFasesProyectoCombo(int idProyecto)
        {
            try
            {

                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT id, nombre FROM Fases where idProyecto = "+idProyecto;
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - getFases ] - Error obtener la lista de fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }


        /// <summary>
        /// Searches Fases on one column and returns the seven listed columns. campo is written into
        /// the SQL text as the column name, so it must name a Fases column; numerico picks how
        /// valor is compared.
        /// </summary>
        public DataSet findFases(String campo, bool numerico, String valor)
        {
            try
            {
                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                if (numerico)
                {
                    // valor is parsed with int.Parse before it is written into the SQL, so "42"
                    // gives campo=42, while "4a" or null throws and comes back as the wrapped
                    // exception.
                    consulta = "SELECT Fases.Id, Fases.nombre, Fases.descripcion, Fases.idProyecto, Fases.idResponsable, Fases.fecha_ini_estim, Fases.fecha_fin_estim FROM Fases WHERE " + campo + "=" + int.Parse(valor);
                }
                else
                {
                    // Text values go through the @valor parameter instead of being written into
                    // the SQL.
                    consulta = "SELECT Fases.Id, Fases.nombre, Fases.descripcion, Fases.idProyecto, Fases.idResponsable, Fases.fecha_ini_estim, Fases.fecha_fin_estim FROM Fases WHERE " + campo + "=@valor";
                }


                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                if (!numerico)
                {
                    OleDbParameter dbParam = new OleDbParameter("@valor", OleDbType.VarChar);
                    // A null valor is sent as an empty string, so the search then matches rows
                    // whose column holds an empty string.
                    dbParam.Value = valor ?? String.Empty;
                    myCommand.Parameters.Add(dbParam);
                }
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - findFases ] - Error obtener la busqueda de fases: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Inserts a new phase from faseVO and returns true; the new Id is not returned, and
        /// getIdUltimaFase reads the highest Id.
        /// </summary>
        public Boolean setFase(FaseVO faseVO)
        {

            try
            {
                OleDbCommand cmd = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "INSERT INTO Fases(nombre,descripcion,idProyecto, idResponsable, fecha_ini_estim, fecha_fin_estim)" +
                            "VALUES( @nombre,@descripcion,@idProyecto, @idResponsable, @fecha_ini_estim, @fecha_fin_estim)";
                cmd = new OleDbCommand(consulta, conexion.obtenerConexionData());
                // OLE DB binds these parameters by position, not by name, so they must be added in
                // the same order as the placeholders in VALUES; swapping two adds would store
                // values in the wrong columns.
                OleDbParameter dbParam = null;
                dbParam = new OleDbParameter("@nombre", OleDbType.VarChar);
                dbParam.Value = faseVO.Nombre;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@descripcion", OleDbType.VarChar);
                dbParam.Value = faseVO.Descripcion;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@idProyecto", OleDbType.Integer);
                dbParam.Value = faseVO.IdProyecto;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@idResponsable", OleDbType.Integer);
                dbParam.Value = faseVO.IdResp;
                cmd.Parameters.Add(dbParam);
                // The dates are sent as VarChar text exactly as faseVO holds them, with no parsing
                // or format check here.
                dbParam = new OleDbParameter("@fecha_ini_estim", OleDbType.VarChar);
                dbParam.Value = faseVO.FechaIniEstim;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@fecha_fin_estim", OleDbType.VarChar);
                dbParam.Value = faseVO.FechaFinEstim;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - setFase ] - Error al insertar la fase '" + faseVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }

            }
        }

        /// <summary>
        /// Deletes the phase with the given Id; when no row matches it still returns true.
        /// </summary>
        public Boolean deleteFase(String id)
        {

            String sql = null;
            try
            {
                OleDbCommand myCommand = null;
                conexion.abrirData();
                sql = "DELETE FROM Fases WHERE Id=@id";
                myCommand = new OleDbCommand(sql, conexion.obtenerConexionData());
                OleDbParameter dbParam = new OleDbParameter("@id", OleDbType.Integer);
                // The string id goes into an Integer parameter and is converted when the command
                // runs, so a non-numeric id makes ExecuteNonQuery throw and comes back as the
                // wrapped exception.
                dbParam.Value = id;
                myCommand.Parameters.Add(dbParam);
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - deleteFase ] - Error al eliminar la fase: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }

        }

        /// <summary>
        /// Writes all six editable columns of one phase from faseVO, so the caller must fill every
        /// value, not only the changed ones; when no Id matches, nothing changes and it still
        /// returns true.
        /// </summary>
        public Boolean updateFase(String id, FaseVO faseVO)
        {
            try
            {
                conexion.abrirData();
                OleDbConnection conn = conexion.obtenerConexionData();
                OleDbCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "UPDATE Fases SET nombre=@nombre, descripcion=@descripcion, idProyecto=@idProyecto, idResponsable=@idResponsable, fecha_ini_estim=@fecha_ini_estim, fecha_fin_estim=@fecha_fin_estim WHERE Id =@id";
                OleDbParameter dbParam = null;
                dbParam = new OleDbParameter("@nombre", OleDbType.VarChar);
                dbParam.Value = faseVO.Nombre;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@descripcion", OleDbType.VarChar);
                dbParam.Value = faseVO.Descripcion;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@idProyecto", OleDbType.Integer);
                dbParam.Value = faseVO.IdProyecto;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@idResponsable", OleDbType.Integer);
                dbParam.Value = faseVO.IdResp;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@fecha_ini_estim", OleDbType.VarChar);
                dbParam.Value = faseVO.FechaIniEstim;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@fecha_fin_estim", OleDbType.VarChar);
                dbParam.Value = faseVO.FechaFinEstim;
                cmd.Parameters.Add(dbParam);
                // @id is added last because positional binding matches it to WHERE Id, which
                // follows the six SET placeholders; adding it earlier would shift every value by
                // one column.
                dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = id;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - updateFase ] - Error al actualizar la fase '" + faseVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Returns the largest Id currently in Fases; with Ids 3, 8 and 5 it returns 8.
        /// </summary>
        public int getIdUltimaFase()
        {
            try
            {

                OleDbDataAdapter myAdapter = null;
                DataSet myDataSet = new DataSet();
                OleDbCommand myCommand = null;
                String consulta = null;
                conexion.abrirData();
                consulta = "SELECT MAX(Id) FROM Fases";
                myCommand = new OleDbCommand(consulta, conexion.obtenerConexionData());
                myAdapter = new OleDbDataAdapter(myCommand);
                myAdapter.Fill(myDataSet, "Fases");
                // MAX always yields exactly one row, so Rows[0] exists. On an empty Fases that
                // value is null, which int.Parse cannot read, so the method throws the wrapped
                // exception instead of returning a number.
                DataRow fila = myDataSet.Tables["Fases"].Rows[0];
                return int.Parse(fila[0].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("[ FasesDAO - getIdUltimaFase ] - Error obtener el id: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }

        }
    }
}
