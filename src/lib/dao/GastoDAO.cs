/*
 * Reads, searches, inserts, updates and deletes rows of the Gastos table through OLE DB, with one
 * command per call. Every public method calls conexion.abrirData, builds its command on the
 * connection from obtenerConexionData, and calls cerrarData in a finally block whose errors are
 * swallowed, so no open state is left between calls. Failures are rethrown as a plain Exception
 * whose message carries the method tag, the original message and its stack trace. The write
 * methods report success with true and never return false, because every failure path throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using BrinoVio.lib.utils;
using BrinoVio.lib.vo;

namespace BrinoVio.lib.dao {
    /// <summary>
    /// Descripción breve de GastoDAO.
    /// </summary>
    public class GastoDAO {
        /// <summary>
        /// Created once per DAO and reused by every method; each method opens it on entry and
        /// closes it in its own finally block.
        /// </summary>
        private Conexion conexion;
        
        public GastoDAO() {
            conexion = new Conexion();
        }

        /// <summary>
        /// Removes every row of Gastos without a filter; an already empty table still returns true.
        /// </summary>
        public bool deleteGastos() {
            string sql = null;
            try {
                OleDbCommand comando = null;
                conexion.abrirData();
                sql = "DELETE FROM Gastos";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e) {
                // The original exception survives only as message and stack-trace text; the inner
                // exception handed on is e.InnerException, which may be null.
                throw new Exception("[ GastoDAO - deleteGastos ] - Error al eliminar los gastos: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                // Closing sits in its own try so that a failing close cannot replace the exception
                // from the catch or the result from the try.
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// Deletes all expenses of one project; a project with no expenses still returns true.
        /// </summary>
        public bool deleteGastosProyecto(int idProyecto)
        {
            string sql = null;
            try
            {
                OleDbCommand comando = null;
                conexion.abrirData();
                // idProyecto is an int, so the appended text is always a plain number; for
                // example, 7 gives "DELETE FROM Gastos where idProyecto = 7".
                sql = "DELETE FROM Gastos where idProyecto = "+idProyecto;
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("[ GastoDAO - deleteGastos ] - Error al eliminar los gastos de proyecto: " + e.Message + " - " + e.StackTrace, e.InnerException);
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
        /// Returns every row of Gastos in a new DataSet whose single table is named Gastos, so
        /// callers read ds.Tables["Gastos"].
        /// </summary>
        public DataSet getGastos() {
            try {
                OleDbDataAdapter adaptador = null;
                DataSet ds = new DataSet();
                OleDbCommand consulta = null;
                string cadena = null;
                conexion.abrirData();
                cadena = "SELECT * FROM Gastos";
                consulta = new OleDbCommand(cadena, conexion.obtenerConexionData());
                adaptador = new OleDbDataAdapter(consulta);
                // Fill leaves the connection as it finds it; here it is already open, so it stays
                // open until cerrarData in the finally block.
                adaptador.Fill(ds, "Gastos");
                return ds;
            }
            catch (Exception e) {
                throw new Exception("[ GastoDAO - getGastos ] - Error obtener la lista de gastos: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// campo names the column to match, numerico picks how valor is typed, and the match on
        /// valor is an exact equality.
        /// </summary>
        public DataSet findGastos(string campo, bool numerico, string valor) {
            try {
                OleDbDataAdapter adaptador = null;
                DataSet ds = new DataSet();
                OleDbCommand consulta = null;
                string cadena = null;
                conexion.abrirData();
                // Only the column name is placed in the SQL text, and only after columnaGastos has
                // matched it against the table's real columns; the value always goes through the
                // parameter.
                cadena = "SELECT * FROM Gastos WHERE " + columnaGastos(conexion.obtenerConexionData(), campo) + "=@valor";
                consulta = new OleDbCommand(cadena, conexion.obtenerConexionData());
                OleDbParameter parametro = null;
                // Numeric text is parsed with the invariant culture, so the decimal mark is '.':
                // "12.5" gives 12.5, while "12,5" reads the comma as a thousands separator and
                // gives 125. Null gives 0, and text that is not a number throws FormatException,
                // which the catch wraps.
                if (numerico) {
                    parametro = new OleDbParameter("@valor", OleDbType.Double);
                    parametro.Value = Convert.ToDouble(valor, CultureInfo.InvariantCulture);
                }
                else {
                    parametro = new OleDbParameter("@valor", OleDbType.VarChar);
                    // A null text value is matched as the empty string.
                    parametro.Value = valor ?? "";
                }
                consulta.Parameters.Add(parametro);
                adaptador = new OleDbDataAdapter(consulta);
                adaptador.Fill(ds, "Gastos");
                return ds;
            }
            catch (Exception e) {
                throw new Exception("[ GastoDAO - findGastos ] - Error obtener la busqueda de gastos: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// Reads the Columns schema of Gastos from the open connection and compares names
        /// case-insensitively, so asking for CONCEPTO returns the name as the table spells it,
        /// wrapped in brackets.
        /// </summary>
        private string columnaGastos(OleDbConnection conexionData, string campo) {
            DataTable columnas = conexionData.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Gastos", null });
            foreach (DataRow fila in columnas.Rows) {
                string nombre = Convert.ToString(fila["COLUMN_NAME"]);
                if (string.Equals(nombre, campo, StringComparison.OrdinalIgnoreCase))
                    return "[" + nombre + "]";
            }
            // Any name that is not among the columns, including null or empty, ends here;
            // findGastos wraps this ArgumentException like any other error.
            throw new ArgumentException("Campo no valido: " + campo);
        }

        /// <summary>
        /// Inserts one expense from gastoVO; the Id column is not written by this statement.
        /// </summary>
        public bool setGasto(GastoVO gastoVO) {
            try {
                OleDbCommand comando = null;
                string sql = null;
                conexion.abrirData();
                sql = "INSERT INTO Gastos(concepto,valor,descripcion,idProyecto)VALUES(@concepto,@valor,@descripcion,@idProyecto)";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                OleDbParameter parametro = null;
                // The OLE DB provider binds parameters by position, not by name, so they are added
                // in the same order as the placeholders in the VALUES list.
                parametro = new OleDbParameter("@concepto", OleDbType.VarChar);
                parametro.Value = gastoVO.Concepto;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@valor", OleDbType.Double);
                parametro.Value = gastoVO.Valor;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@descripcion", OleDbType.VarChar);
                parametro.Value = gastoVO.Descripcion;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@idProyecto", OleDbType.Integer);
                parametro.Value = gastoVO.IdProyecto;
                comando.Parameters.Add(parametro);
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e) {
                // gastoVO.Concepto is read again here, so a null gastoVO leaves the catch with a
                // NullReferenceException instead of the wrapped message.
                throw new Exception("[ GastoDAO - setGasto ] - Error al insertar el gasto '" + gastoVO.Concepto + "': "  + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// id arrives as text and is converted with Convert.ToInt32: "15" targets row 15, null
        /// becomes 0, and non-numeric text throws FormatException, which the catch wraps. A missing
        /// Id still returns true, because the affected row count is not checked.
        /// </summary>
        public bool deleteGasto(string id) {
            string sql = null;
            try {
                OleDbCommand comando = null;
                conexion.abrirData();
                sql = "DELETE FROM Gastos WHERE Id=@id";
                comando = new OleDbCommand(sql, conexion.obtenerConexionData());
                OleDbParameter parametro = new OleDbParameter("@id", OleDbType.Integer);
                parametro.Value = Convert.ToInt32(id);
                comando.Parameters.Add(parametro);
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e) {
                throw new Exception("[ GastoDAO - deleteGasto ] - Error al eliminar el gasto: " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }

        /// <summary>
        /// Overwrites all four data columns of the row whose Id matches id; as in deleteGasto, id
        /// goes through Convert.ToInt32, and a missing row still returns true.
        /// </summary>
        public bool updateGasto(string id, GastoVO gastoVO) {
            try {
                conexion.abrirData();
                OleDbConnection conexionData = conexion.obtenerConexionData();
                OleDbCommand comando = conexionData.CreateCommand();
                comando.CommandType = CommandType.Text;
                comando.CommandText = "UPDATE Gastos SET concepto=@concepto,valor=@valor, descripcion=@descripcion, idProyecto=@idProyecto WHERE Id =@id";
                OleDbParameter parametro = null;
                parametro = new OleDbParameter("@concepto", OleDbType.VarChar);
                parametro.Value = gastoVO.Concepto;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@valor", OleDbType.Double);
                parametro.Value = gastoVO.Valor;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@descripcion", OleDbType.VarChar);
                parametro.Value = gastoVO.Descripcion;
                comando.Parameters.Add(parametro);
                parametro = new OleDbParameter("@idProyecto", OleDbType.Integer);
                parametro.Value = gastoVO.IdProyecto;
                comando.Parameters.Add(parametro);
                // @id is added last because it is the last placeholder in the statement; with
                // positional binding, adding it earlier would shift every value into the wrong
                // column.
                parametro = new OleDbParameter("@id", OleDbType.Integer);
                parametro.Value = Convert.ToInt32(id);
                comando.Parameters.Add(parametro);
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception e) {
                throw new Exception("[ GastoDAO - updateGasto ] - Error al actualizar el gasto '" + gastoVO.Concepto + "': " + e.Message + " - " + e.StackTrace, e.InnerException);
            }
            finally {
                try {
                    conexion.cerrarData();
                }
                catch { }
            }
        }
    }
}
