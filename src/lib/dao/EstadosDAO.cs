/*
 * Reads the Estado table over OleDb into DataSets. Each method opens the shared Conexion, builds
 * its command on that connection, fills a table named "Estado" and closes the connection in
 * finally. Errors are rethrown with a tagged message, and a failed close is ignored.
 */
using System;
using System.Data;
using System.Data.OleDb;
using BrinoVio.lib.utils;

namespace BrinoVio.lib.dao
{
    class EstadosDAO
    {
        /// <summary>
        /// One Conexion per DAO, opened and closed again on every call rather than held open.
        /// </summary>
        private Conexion conexion;

        public EstadosDAO()
        {
            conexion = new Conexion();
        }

        public DataSet getEstados()
        {
            try
            {
                OleDbDataAdapter da;
                DataSet ds = new DataSet();
                OleDbCommand comando = null;
                String sql = null;

                // Opened before the command is built, since the command uses the connection
                // returned by obtenerConexionData.
                conexion.abrirData();

                sql = "SELECT * FROM Estado";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(comando);
                // Callers find the rows under ds.Tables["Estado"]. An empty table gives a
                // DataTable with zero rows.
                da.Fill(ds, "Estado");
                return ds;
            }
            catch (Exception e)
            {
                // The new exception carries e's message and stack trace only as text, with
                // e.InnerException as its inner exception.
                throw new Exception("[ EstadosDAO - getEstados ] - Error obtener la lista de estados: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally
            {
                // The close gets its own try so that a closing error neither replaces the returned
                // DataSet nor hides the exception being thrown.
                try
                {
                    conexion.cerrarData();
                }
                catch { }
            }
        }



        /// <summary>
        /// Selects only Id and estado, a value and display pair, into the same "Estado" table name.
        /// </summary>
        public DataSet getEstadosCombo()
        {
            try
            {
                OleDbDataAdapter da;
                DataSet ds = new DataSet();
                OleDbCommand comando = null;
                String sql = null;

                conexion.abrirData();

                sql = "SELECT Id, estado FROM Estado";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(comando);
                da.Fill(ds, "Estado");
                return ds;
            }
            catch (Exception e)
            {
                // The tag reads getEstados, so errors from both methods carry the same text.
                throw new Exception("[ EstadosDAO - getEstados ] - Error obtener la lista de estados: " + e.Message + " - " + e.StackTrace, e.InnerException);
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
