/*
 * Reads and writes the Usuarios table through OLE DB, returning DataSets for lists and searches, a
 * UsuarioVO for a single user, and flags or codes for inserts, updates and deletes. Every public
 * method calls abrirData on the one shared Conexion, then gets its connection through
 * obtenerConexionData, and calls cerrarData in a finally block whose own errors are ignored. Most
 * failures are rethrown as a plain Exception whose message carries the method name, the original
 * message and stack trace, and whose inner exception is the original's inner exception. setUsuario
 * and updateUsuario call existeNif first, and it opens and closes the connection on its own,
 * before the caller opens it again.
 */
using BrinoVio.lib.utils;
using BrinoVio.lib.vo;
using System;
using System.Data;
using System.Data.OleDb;

namespace BrinoVio.lib.dao
{
    public class UsuariosDAO
    {
        /// <summary>
        /// Shared by every method of this instance, which open and close it in turn, so calls on
        /// one instance are not meant to overlap.
        /// </summary>
        private Conexion conexion;

        public UsuariosDAO()
        {
            conexion = new Conexion();
        }

        /// <summary>
        /// Removes every row of Usuarios, with no filter, and returns true on success; any failure
        /// is rethrown wrapped, so false is never returned.
        /// </summary>
        public bool deleteUsuarios()
        {
            string comandoSQL = null;
            try
            {

                OleDbCommand command = null;


                // The connection must be opened before obtenerConexionData is passed to the
                // command.
                conexion.abrirData();
                comandoSQL = "DELETE FROM Usuarios";
                command = new OleDbCommand(comandoSQL, conexion.obtenerConexionData());
                command.ExecuteNonQuery();
                return true;

            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - deleteUsuarios ] - Error al eliminar los usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                // Closing is wrapped so that an error while closing cannot replace the result or
                // the exception already on its way out.
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loads every column of every row into a DataSet whose table is named "Usuarios"; an empty
        /// table yields a DataSet with zero rows rather than an error.
        /// </summary>
        public DataSet getUsuarios()
        {
            try
            {
                OleDbDataAdapter da = null;


                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                strQuery = "SELECT * FROM Usuarios";
                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(cmd);
                // Callers read the result through ds.Tables["Usuarios"], so this table name is
                // part of the contract.
                da.Fill(ds, "Usuarios");


                return ds;
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - getUsuarios ] - Error obtener la lista de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Looks up one user by Id and fills only Nombre and Apellidos; the other UsuarioVO
        /// properties keep their defaults.
        /// </summary>
        public UsuarioVO getUsuario(int idUsuario)
        {
            try
            {
                UsuarioVO u = new UsuarioVO();
                OleDbDataReader dr = null;


                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                strQuery = "SELECT * FROM Usuarios where Id = @Id";
                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());

                OleDbParameter prm = null;
                // OLE DB binds parameters by position, not by name, so this single parameter
                // matches the single placeholder.
                prm = new OleDbParameter("@Id", OleDbType.Integer);
                prm.Value = idUsuario;
                cmd.Parameters.Add(prm);

                dr = cmd.ExecuteReader();

                // With no matching row, Read returns false and the caller gets a new, empty
                // UsuarioVO instead of null, so "not found" has to be told apart from the returned
                // values.
                if (dr.Read())
                {
                    u.Nombre = dr["nombre"].ToString();
                    u.Apellidos = dr["apellidos"].ToString();
                }



                return u;
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - getUsuarios ] - Error obtener la lista de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Feeds a list control: each row holds the Id and one display column, also called nombre,
        /// built as nombre, a space, then apellidos; for example "Ana" and "Ruiz" give "Ana Ruiz".
        /// </summary>
        public DataSet getUsuariosCombo()
        {
            try
            {
                OleDbDataAdapter da = null;


                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                strQuery = "SELECT Id, nombre + ' ' + apellidos as nombre FROM Usuarios order by nombre";
                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(cmd);
                da.Fill(ds, "Usuarios");


                return ds;
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - getUsuarios ] - Error obtener la lista de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Searches Usuarios on one column chosen at run time; numerico selects an exact integer
        /// match, otherwise a substring match with LIKE.
        /// </summary>
        public DataSet findUsuarios(String campo, bool numerico, String valor)
        {
            try
            {
                OleDbDataAdapter da = null;


                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                // The connection is opened before the column check because esColumnaUsuarios reads
                // the schema through the same open connection.
                conexion.abrirData();
                // The column name cannot be passed as a parameter, so it is checked against the
                // table's real columns before being joined into the SQL text; an unknown name
                // raises an ArgumentException, which the catch below rewraps.
                if (!esColumnaUsuarios(campo))
                {
                    throw new ArgumentException("El campo '" + campo + "' no existe en la tabla Usuarios");
                }
                if (numerico == true)
                {
                    // int.Parse throws a FormatException for text such as "7a" or an empty string,
                    // and that too ends in the wrapped exception; campo "Id" with valor "7" gives
                    // WHERE Id=7.
                    strQuery = "SELECT * FROM Usuarios WHERE " + campo + "=" + int.Parse(valor);
                }
                else
                {
                    strQuery = "SELECT * FROM Usuarios WHERE " + campo + " like @valor";
                }

                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());
                // Only the text branch has a placeholder, so the parameter is added only in that
                // case.
                if (numerico == false)
                {
                    OleDbParameter prm = new OleDbParameter("@valor", OleDbType.VarChar);
                    // The wildcards go around the value, so valor "an" becomes "%an%" and matches
                    // "Juan" or "Ana" anywhere in the column.
                    prm.Value = "%" + valor + "%";
                    cmd.Parameters.Add(prm);
                }

                da = new OleDbDataAdapter(cmd);
                da.Fill(ds, "Usuarios");


                return ds;
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - findUsuarios ] - Error obtener la busqueda de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Inserts a new user and returns true; a NIF already stored raises an exception before any
        /// connection is opened for the insert.
        /// </summary>
        public Boolean setUsuario(UsuarioVO usuarioVO)
        {
            // existeNif opens and closes the connection itself, so it runs before abrirData below
            // and the two open and close pairs do not overlap.
            if (existeNif(usuarioVO.NIF))
            {
                throw new Exception("El NIF que desea insertar YA EXISTE en la Base de Datos");
            }
               
            try
            {
                OleDbCommand cmd = null;
                string comandoSQL = null;
                conexion.abrirData();
                // No Id is written, so the database supplies it.
                comandoSQL = "INSERT INTO Usuarios(nombre,apellidos,nif,telefono,mail,direccion,localidad,cp,provincia,pais,sueldo,formacion,informacion,cargo)" +
               "VALUES( @nombre,@apellidos,@nif,@telefono,@mail,@direccion,@localidad,@cp,@provincia,@pais,@sueldo,@formacion,@informacion,@cargo)";
                cmd = new OleDbCommand(comandoSQL, conexion.obtenerConexionData());

                // Parameters are added in exactly the order of the column list above, because OLE
                // DB matches them to the placeholders by position.
                OleDbParameter prm = null;
                prm = new OleDbParameter("@nombre", OleDbType.VarChar);
                prm.Value = usuarioVO.Nombre;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@apellidos", OleDbType.VarChar);
                prm.Value = usuarioVO.Apellidos;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@nif", OleDbType.VarChar);
                prm.Value = usuarioVO.NIF;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@telefono", OleDbType.VarChar);
                prm.Value = usuarioVO.Telefono;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@mail", OleDbType.VarChar);
                prm.Value = usuarioVO.Email;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@direccion", OleDbType.VarChar);
                prm.Value = usuarioVO.Direccion;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@localidad", OleDbType.VarChar);
                prm.Value = usuarioVO.Localidad;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@cp", OleDbType.VarChar);
                prm.Value = usuarioVO.CP;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@provincia", OleDbType.VarChar);
                prm.Value = usuarioVO.Provincia;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@pais", OleDbType.VarChar);
                prm.Value = usuarioVO.Pais;
                cmd.Parameters.Add(prm);
                // Sueldo is sent as a Double, unlike the text columns around it.
                prm = new OleDbParameter("@sueldo", OleDbType.Double);
                prm.Value = usuarioVO.Sueldo;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@formacion", OleDbType.VarChar);
                prm.Value = usuarioVO.Formacion;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@informacion", OleDbType.VarChar);
                prm.Value = usuarioVO.InfoComp;
                cmd.Parameters.Add(prm);
                prm = new OleDbParameter("@cargo", OleDbType.VarChar);
                prm.Value = usuarioVO.Cargo;
                cmd.Parameters.Add(prm);

                cmd.ExecuteNonQuery();

                return true;

            }
            catch (Exception ex)
            {

                // Builds the message from usuarioVO.Nombre, so a null usuarioVO would already have
                // failed in existeNif before reaching here.
                throw new Exception("[ UsuariosDAO - setUsuario ] - Error al insertar el usuario '" + usuarioVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }


        /*
	 * Eliminar un registro de la Entidad Usuario.
	*/

        public int deleteUsuario(string nif)
        {
            string comandoSQL = null;
            try
            {

                OleDbCommand cmd = null;

                conexion.abrirData();
                comandoSQL = "DELETE FROM Usuarios WHERE nif=@nif";

                cmd = new OleDbCommand(comandoSQL, conexion.obtenerConexionData());
                OleDbParameter prm = new OleDbParameter("@nif", OleDbType.VarChar);
                // A null nif is sent as DBNull, and a comparison with NULL matches no row, so
                // nothing is deleted.
                prm.Value = (object)nif ?? DBNull.Value;
                cmd.Parameters.Add(prm);
                cmd.ExecuteNonQuery();


                return 0;

            }
            catch (OleDbException ex)
            {
                return ex.ErrorCode;
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /*
        * Actualizar un registro de la Entidad Usuario.
        */

        public Boolean updateUsuario(string nif, UsuarioVO usuarioVO)
        {
            // The duplicate check passes when the NIF stays the same, since the row found is the
            // one being edited; for example, renaming "A" to "B" throws only if "B" is already
            // stored.
            if (existeNif(usuarioVO.NIF) && nif != usuarioVO.NIF)
            {
                throw new Exception("El NIF que desea insertar YA EXISTE en la Base de Datos");
            }

            try
            {


                conexion.abrirData();

                OleDbConnection connection = conexion.obtenerConexionData();
                OleDbCommand command = connection.CreateCommand();
                command.CommandType = CommandType.Text;
                // @nifAnterior is the old NIF, used to find the row; @nif is the new value written
                // into it.
                command.CommandText = "UPDATE Usuarios SET nif=@nif,nombre=@nombre, apellidos=@apellidos, telefono=@telefono, mail=@mail, direccion=@direccion, localidad=@localidad, cp=@cp, provincia=@provincia, pais=@pais, sueldo=@sueldo, formacion=@formacion, informacion=@informacion, cargo=@cargo WHERE nif =@nifAnterior";


                // Parameters follow the order of the SET list and end with @nifAnterior, because
                // OLE DB binds by position; changing the SQL means reordering these additions to
                // match.
                OleDbParameter prm = null;
                prm = new OleDbParameter("@nif", OleDbType.VarChar);
                prm.Value = usuarioVO.NIF;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@nombre", OleDbType.VarChar);
                prm.Value = usuarioVO.Nombre;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@apellidos", OleDbType.VarChar);
                prm.Value = usuarioVO.Apellidos;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@telefono", OleDbType.VarChar);
                prm.Value = usuarioVO.Telefono;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@mail", OleDbType.VarChar);
                prm.Value = usuarioVO.Email;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@direccion", OleDbType.VarChar);
                prm.Value = usuarioVO.Direccion;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@localidad", OleDbType.VarChar);
                prm.Value = usuarioVO.Localidad;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@cp", OleDbType.VarChar);
                prm.Value = usuarioVO.CP;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@provincia", OleDbType.VarChar);
                prm.Value = usuarioVO.Provincia;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@pais", OleDbType.VarChar);
                prm.Value = usuarioVO.Pais;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@sueldo", OleDbType.Double);
                prm.Value = usuarioVO.Sueldo;
                command.Parameters.Add(prm);
                // Formacion and InfoComp are sent here as LongVarChar, while setUsuario sends them
                // as VarChar.
                prm = new OleDbParameter("@formacion", OleDbType.LongVarChar);
                prm.Value = usuarioVO.Formacion;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@informacion", OleDbType.LongVarChar);
                prm.Value = usuarioVO.InfoComp;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@cargo", OleDbType.VarChar);
                prm.Value = usuarioVO.Cargo;
                command.Parameters.Add(prm);
                prm = new OleDbParameter("@nifAnterior", OleDbType.VarChar);
                prm.Value = (object)nif ?? DBNull.Value;
                command.Parameters.Add(prm);

                command.ExecuteNonQuery();

                // Returns true even when no row had the old NIF and nothing changed.
                return true;

            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - updateUsuario ] - Error al actualizar el usuario '" + usuarioVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /*
	 * Obtener todos los registros de la Entidad ProyectosUsuario.
	*/

        public DataSet getProyectosUsuariosCombo(int id)
        {
            try
            {
                OleDbDataAdapter da = null;


                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                // The nested joins go from Tarea_Usuario to Tareas, then through proyecto_fase to
                // Fases and through idProyecto to Proyectos; DISTINCT folds the rows a user gets
                // from several tasks in one project into a single row.
                strQuery = "SELECT distinct Proyectos.Id as Id, Proyectos.nombre as nombre " +
                    "FROM Proyectos INNER JOIN (Fases INNER JOIN (Tareas INNER JOIN Tarea_Usuario ON Tareas.Id = Tarea_Usuario.idTarea) " +
                    "ON Fases.Id = Tareas.proyecto_fase) ON Proyectos.Id = Fases.idProyecto " +
                    "WHERE Tarea_Usuario.idUsuario= " + id;
                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(cmd);
                da.Fill(ds, "ProyectosUsuarios");


                return ds;
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - getProyectosUsuariosCombo ] - Error obtener la busqueda de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the sueldo of the user with this Id, or 0 when the user is not found or the
        /// column is empty.
        /// </summary>
        public double getSueldoUsuarios(int idUsuario)
        {
            try
            {
                OleDbDataAdapter da = null;

                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                strQuery = "SELECT sueldo FROM Usuarios where id= " + idUsuario;
                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());

                da = new OleDbDataAdapter(cmd);
                da.Fill(ds, "Usuarios");
                // Starts from "0" so that every path ends with parsable text.
                string valor = "0";
                if (ds.Tables["Usuarios"].Rows.Count != 0)
                {
                    // A database NULL comes back as DBNull, whose ToString is an empty string, and
                    // the check below turns that into "0".
                    valor = ds.Tables["Usuarios"].Rows[0]["sueldo"].ToString();
                    if (valor.Equals(""))
                        valor = "0";
                }
                else
                {
                    valor= "0";
                } 

                // The value is turned into text and parsed back under the same current culture, so
                // the decimal separator is read the same way it was written.
                return double.Parse(valor);
            }
            catch (Exception ex)
            {

                throw new Exception("[ UsuariosDAO - getSueldoUsuarios ] - Error obtener la lista de usuarios: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Checks whether campo names a column of Usuarios by reading the provider's column schema,
        /// ignoring case; it needs a connection that is already open and does not open or close one
        /// itself.
        /// </summary>
        private bool esColumnaUsuarios(string campo)
        {
            // The restriction array is catalog, schema, table and column, so only the table is
            // fixed and every column of Usuarios is returned.
            DataTable columnas = conexion.obtenerConexionData().GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Usuarios", null });
            foreach (DataRow fila in columnas.Rows)
            {
                if (string.Equals(fila["COLUMN_NAME"].ToString(), campo, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether any row already has this NIF; a null nif is sent as DBNull and matches
        /// nothing, so it gives false.
        /// </summary>
        private Boolean existeNif(string nif)
        {
            try
            {
                OleDbDataAdapter da = null;


                DataSet ds = new DataSet();
                OleDbCommand cmd = null;
                string strQuery = null;
                conexion.abrirData();
                strQuery = "SELECT * FROM Usuarios WHERE nif=@nif";

                cmd = new OleDbCommand(strQuery, conexion.obtenerConexionData());
                OleDbParameter prm = new OleDbParameter("@nif", OleDbType.VarChar);
                prm.Value = (object)nif ?? DBNull.Value;
                cmd.Parameters.Add(prm);

                da = new OleDbDataAdapter(cmd);
                da.Fill(ds, "Usuarios");
                if(ds.Tables["Usuarios"].Rows.Count > 0)
                {
                    return true;
                }

                return false;
            } catch (Exception)
            {
                return false;
            }
            finally
            {
                // Closing here matters because the callers call abrirData again straight after
                // this returns.
                try
                {
                    conexion.cerrarData();
                }
                catch
                {
                }
            }

        }
    }
}
