/*
 * Reads and writes rows of the Clientes table through OLE DB, taking and returning ClienteVO
 * objects and DataSets. Every public method follows one pattern: open the shared Conexion, build
 * an OleDbCommand on its connection, run it or fill a DataSet, and close the connection in a
 * finally block whose own errors are swallowed. Values supplied by callers reach the SQL as
 * parameters, with one exception: the column name in findClientes, which is first matched against
 * the table's schema. setCliente and updateCliente call existeCif before opening the connection,
 * because existeCif opens and closes the same Conexion itself.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using BrinoVio.lib.vo;
using BrinoVio.lib.utils;

namespace BrinoVio.lib.dao
{
	/// <summary>
	/// Descripción breve de ClientesDAO.
	/// </summary>
	public class ClientesDAO
	{
		/// <summary>
		/// One Conexion is created with the DAO and reused by every method. Each method opens it on
		/// entry and closes it in its finally block, so no method leaves it open after returning or
		/// throwing.
		/// </summary>
		Conexion conexion;

		public ClientesDAO()
		{
			conexion=new Conexion();
			
		}

		/// <summary>
		/// Deletes every row of Clientes with no filter. It returns true on success and otherwise
		/// throws, so false is never returned.
		/// </summary>
		public bool deleteClientes()
		{
			string sql=null;
			try
			{
				OleDbCommand cmd=null;

				conexion.abrirData();
				sql="DELETE FROM Clientes";
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());

				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception ex)
			{
				// The wrapper's message carries the original message and stack trace as text. Its
				// inner exception is the original's InnerException, which may be null, not the
				// original exception itself.
				throw new Exception("[ ClientesDAO - deleteClientes ] - Error al eliminar los clientes: " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
			}
			finally
			{
				// Closing errors are swallowed so they cannot replace the value returned or the
				// exception thrown by the try block; every method here repeats this.
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
		}

		/// <summary>
		/// Recupero la lista de los clientes de la Base de Datos, 
		/// devolviendo los resultados en un DataSet.
		/// </summary> 
		public DataSet getClientes()
		{
			try
			{
				OleDbDataAdapter da=null;
				DataSet oleDS=new DataSet();
				OleDbCommand cmd=null;
				string sql=null;

				conexion.abrirData();
				sql="SELECT * FROM Clientes";
				cmd=new OleDbCommand(sql, conexion.obtenerConexionData());
				da=new OleDbDataAdapter(cmd);
				// The filled table is named Clientes, so callers read it as Tables["Clientes"].
				// When the table has no rows, the DataSet still holds that table with zero rows.
				da.Fill(oleDS, "Clientes");

				return oleDS;
			}
			catch(Exception ex)
			{
				throw new Exception("[ ClientesDAO - getClientes ] - Error obtener la lista de clientes: " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
			}
			finally
			{
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
		}

		/// <summary>
		/// Recupero la lista de los clientes de la Base de Datos, 
		/// devolviendo los resultados en un DataSet.
		/// </summary> 
		public DataSet getClientesCombo()
		{
			try
			{
				OleDbDataAdapter da=null;
				DataSet oleDS=new DataSet();
				OleDbCommand cmd=null;
				string sql=null;

				conexion.abrirData();
				// Only id and nombre are returned, under the same table name Clientes that
				// getClientes uses.
				sql="SELECT id, nombre FROM Clientes";
				cmd=new OleDbCommand(sql, conexion.obtenerConexionData());
				da=new OleDbDataAdapter(cmd);
				da.Fill(oleDS, "Clientes");

				return oleDS;
			}
			catch(Exception ex)
			{
				throw new Exception("[ ClientesDAO - getClientes ] - Error obtener la lista de clientes: " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
			}
			finally
			{
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
		}

		/// <summary>
		/// Recupero una lista de clientes de la Base de Datos, a partir de los parámetros
		/// recibidos, devolviendo los resultados en un DataSet.
		/// </summary> 
		/// <param name="campo">Campo por el que se filtra</param>
		/// <param name="numerico">Valor numérico o No (True, False)</param>
		/// <param name="valor">Valor</param>
		public DataSet findClientes(String campo, bool numerico, String valor)
		{
			try
			{
				OleDbDataAdapter da=null;
				DataSet oleDS=new DataSet();
				OleDbCommand cmd=null;
				string sql=null;

				conexion.abrirData();
				// The caller's field name is replaced by the matching column name read from the
				// schema, which needs the connection opened on the line above. An unknown or null
				// name throws ArgumentException, which the catch below wraps like any other error.
				campo=obtenerColumnaClientes(conexion.obtenerConexionData(), campo);
				// Creo el string sql en función de si el dato a buscar es numérico o no
				if (numerico==true)
					sql="SELECT * FROM Clientes WHERE " + campo + "=" + Int32.Parse(valor);
				else
					sql="SELECT * FROM Clientes WHERE " + campo + " like @valor";
				
				// By this point the command text is built. For numerico true, campo "id" and valor
				// "42" give SELECT * FROM Clientes WHERE id=42, and a valor such as "4a" makes
				// Int32.Parse throw FormatException before any query runs. For numerico false the
				// value is bound to @valor below.
				cmd=new OleDbCommand(sql, conexion.obtenerConexionData());
				if (numerico==false)
				{
					OleDbParameter oleDbparameter=new OleDbParameter("@valor", OleDbType.VarChar);
					// Wrapping the value in % turns the LIKE into a contains match: valor "ana"
					// becomes "%ana%" and also matches "Mariana". A null valor concatenates to
					// "%%", which matches every non-null value of the column.
					oleDbparameter.Value="%" + valor + "%";
					cmd.Parameters.Add(oleDbparameter);
				}
				da=new OleDbDataAdapter(cmd);
				// Results land in a table named Clientes, as in getClientes, so callers can read
				// both results the same way.
				da.Fill(oleDS, "Clientes");

				return oleDS;
			}
			catch(Exception ex)
			{
				throw new Exception("[ ClientesDAO - findClientes ] - Error obtener la busqueda de clientes: " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
			}	
			finally
			{
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
		}

		/// <summary>
		/// Devuelve el nombre de la columna de la tabla Clientes que corresponde al campo recibido
		/// </summary> 
		/// <param name="oleDbConnection">Conexión abierta</param>
		/// <param name="campo">Campo por el que se filtra</param>
		private string obtenerColumnaClientes(OleDbConnection oleDbConnection, string campo)
		{
			// The restriction array follows the Columns schema order of catalog, schema, table and
			// column. Only the table is fixed, so one row comes back for each column of Clientes.
			DataTable columnas=oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] {null, null, "Clientes", null});
			if (campo!=null && columnas!=null)
			{
				foreach (DataRow fila in columnas.Rows)
				{
					string nombreColumna=fila["COLUMN_NAME"] as string;
					// The comparison trims the caller's text and ignores case, so " NOMBRE "
					// returns the schema's own name for that column. Only a name found this way is
					// ever concatenated into the SQL.
					if (nombreColumna!=null && String.Equals(nombreColumna, campo.Trim(), StringComparison.OrdinalIgnoreCase))
						return nombreColumna;
				}
			}
			// Reached when campo is null, the schema table is null, or no column matches.
			throw new ArgumentException("Campo de búsqueda no válido: " + campo);
		}

		/// <summary>
		/// Inserto un cliente en la Base de Datos
		/// </summary> 
		/// <param name="ClienteVO">VO con los datos del cliente a inesrtar</param>
		public bool setCliente(ClienteVO clienteVO)
		{
			// existeCif runs its own abrirData and cerrarData on the same Conexion, so it
			// completes before this method opens the connection. Because the call sits outside the
			// try block, its wrapped exception reaches the caller unchanged. A null clienteVO
			// throws NullReferenceException here.
			if (existeCif(clienteVO.CIF)==true)
			{
				// A duplicate CIF throws a plain Exception, without the method prefix the wrapped
				// errors carry, and nothing is inserted.
				throw new Exception("El CIF que desea insertar YA EXISTE en la Base de Datos");
			}
			else
			{
				try
				{
					OleDbCommand cmd=null;
					string sql=null;

					conexion.abrirData();
					// OLE DB binds parameters by position, not by name, so the Parameters.Add
					// calls below must follow the order of the placeholders in this VALUES list.
					// Reordering either side would store values in the wrong columns. The id
					// column is not in the list.
					sql="INSERT INTO Clientes(razon_social,nombre,cif,sector,direccion,cp,poblacion,provincia,pais,telefono1,telefono2,fax,mail,web,personacont,apecont,telefono1cont,telefono2cont,cargo,mailcont,observaciones) VALUES(@razon_social,@nombre,@cif,@sector,@direccion,@cp,@poblacion,@provincia,@pais,@telefono1,@telefono2,@fax,@mail,@web,@personacont,@apecont,@telefono1cont,@telefono2cont,@cargo,@mailcont,@observaciones)";
					cmd=new OleDbCommand(sql, conexion.obtenerConexionData());

					OleDbParameter oleDbparameter=null;

					// Property and column names differ in places: Razon fills razon_social, Email
					// fills mail, ApellidosCont fills apecont and EmailCont fills mailcont.
					oleDbparameter=new OleDbParameter("@razon_social", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Razon;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@nombre", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Nombre;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@cif", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.CIF;
					cmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@sector", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Sector;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@direccion", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Direccion;
					cmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@cp", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.CP;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@poblacion", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Poblacion;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@provincia", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Provincia;
					cmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@pais", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Pais;
					cmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@telefono1", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono1;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono2", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono2;
					cmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@fax", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Fax;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@mail", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Email;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@web", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Web;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@personacont", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.PersonaCont;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@apecont", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.ApellidosCont;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono1cont", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono1Cont;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono2cont", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono2Cont;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@cargo", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Cargo;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@mailcont", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.EmailCont;
					cmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@observaciones", OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Observaciones;
					cmd.Parameters.Add(oleDbparameter);

					// Success is reported as true whatever number of rows is affected; failures
					// leave through the catch below.
					cmd.ExecuteNonQuery();

					return true;
				}
				catch(Exception ex)
				{
					// The client's nombre is put into the message to tell which insert failed. As
					// in the other wrappers, the original's InnerException becomes the inner
					// exception.
					throw new Exception("[ ClientesDAO - setCliente ] - Error al insertar el cliente '"+clienteVO.Nombre+"': " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
				}
				finally
				{
					try
					{
						conexion.cerrarData();
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// Elimiino los datos de un cliente en la Base de Datos
		/// </summary> 
		/// <param name="CIF">CIF del cliente a eliminar</param>
		public int deleteCliente(string cif)
		{
			string sql=null;
			try
			{
				OleDbCommand cmd=null;

				conexion.abrirData();
				// Every row whose cif equals the argument is removed, so rows sharing one cif all
				// go at once.
				sql="DELETE FROM Clientes WHERE cif=@cif";
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());

				OleDbParameter oleDbparameter=new OleDbParameter("@cif", OleDbType.VarChar);
				// A null cif is sent as an empty string, so only rows whose cif is empty are
				// deleted.
				oleDbparameter.Value=cif==null ? String.Empty : cif;
				cmd.Parameters.Add(oleDbparameter);

				cmd.ExecuteNonQuery();

				// 0 means the statement ran, even when no row matched.
				return 0;
			}
			catch(OleDbException ex)
			{
				// Only OleDbException is turned into a return value, the provider's failure
				// HRESULT, which is non-zero. Any other exception propagates to the caller.
				return ex.ErrorCode;
			}
			finally
			{
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
		}

		/// <summary>
		/// Actualizo los datos de un cliente en la Base de Datos
		/// </summary> 
		/// <param name="CIF">CIF del cliente a actualizar</param>
		/// <param name="ClienteVO">VO con los datos del cliente a actualizar</param>
		public bool updateCliente(string cif, ClienteVO clienteVO)
		{
			// The update is rejected only when the new CIF already exists and differs from the old
			// one. Changing B1 to B2 while B2 exists throws; keeping B1 passes even though B1 is
			// found. The != is an ordinal string comparison, so a change in letter case or spacing
			// counts as a different CIF.
			if (existeCif(clienteVO.CIF)==true && cif!=clienteVO.CIF)
			{
				throw new Exception("El CIF que desea insertar YA EXISTE en la Base de Datos");
			}
			else
			{
				try
				{
					conexion.abrirData();
					OleDbConnection oleDbConnection = conexion.obtenerConexionData();

					// CreateCommand gives a command already bound to this connection, which does
					// the same job as the constructor used in the other methods.
					OleDbCommand oleDbcmd= oleDbConnection.CreateCommand();
					oleDbcmd.CommandType = CommandType.Text; 
					// Placeholders appear in the order cif, razon_social through observaciones,
					// then cifAnterior, and the parameters below are added in that same order
					// because OLE DB binds by position. @cif sets the new value, while
					// @cifAnterior selects the row by the old one.
					oleDbcmd.CommandText = "UPDATE Clientes SET cif=@cif,razon_social=@razon_social, nombre=@nombre, sector=@sector, direccion=@direccion, cp=@cp, poblacion=@poblacion, provincia=@provincia, pais=@pais, telefono1=@telefono1, telefono2=@telefono2, fax=@fax, mail=@mail, web=@web, personacont=@personacont, apecont=@apecont, telefono1cont=@telefono1cont, telefono2cont=@telefono2cont, cargo=@cargo, mailcont=@mailcont, observaciones=@observaciones WHERE cif =@cifAnterior";

					OleDbParameter oleDbparameter=null;
					oleDbparameter=new OleDbParameter("@cif",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.CIF;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@razon_social",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Razon;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@nombre",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Nombre;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@sector",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Sector;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@direccion",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Direccion;
					oleDbcmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@cp",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.CP;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@poblacion",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Poblacion;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@provincia",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Provincia;
					oleDbcmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@pais",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Pais;
					oleDbcmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@telefono1",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono1;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono2",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono2;
					oleDbcmd.Parameters.Add(oleDbparameter);
					
					oleDbparameter=new OleDbParameter("@fax",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Fax;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@mail",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Email;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@web",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Web;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@personacont",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.PersonaCont;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@apecont",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.ApellidosCont;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono1cont",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono1Cont;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@telefono2cont",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Telefono2Cont;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@cargo",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Cargo;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@mailcont",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.EmailCont;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@observaciones",OleDbType.VarChar);
					oleDbparameter.Value=clienteVO.Observaciones;
					oleDbcmd.Parameters.Add(oleDbparameter);

					oleDbparameter=new OleDbParameter("@cifAnterior",OleDbType.VarChar);
					// A null old cif becomes an empty string, so only rows with an empty cif are
					// updated.
					oleDbparameter.Value=cif==null ? String.Empty : cif;
					oleDbcmd.Parameters.Add(oleDbparameter);

					// True is returned even when no row has cifAnterior, since the affected-row
					// count is not checked.
					oleDbcmd.ExecuteNonQuery();
				
					return true;
				}
				catch(Exception ex)
				{
					throw new Exception("[ ClientesDAO - updateCliente ] - Error al actualizar el cliente '"+clienteVO.Nombre+"': " + ex.Message + " - " + ex.StackTrace,ex.InnerException);
				}
				finally
				{
					try
					{
						conexion.cerrarData();
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// Función que comprueba si exite o no un CIF dentro de la Base de Datos
		/// </summary> 
		/// <param name="CIF">CIF del cliente</param>
		private bool existeCif(string cif)
		{
			// Fills a DataSet with every row that has this cif just to count them. A null cif is
			// looked up as an empty string.
			try
			{
				OleDbDataAdapter da=null;
				DataSet oleDS=new DataSet();
				OleDbCommand cmd=null;
				string sql=null;

				conexion.abrirData();
				sql="SELECT * FROM Clientes WHERE cif=@cif";
				cmd=new OleDbCommand(sql, conexion.obtenerConexionData());
				OleDbParameter oleDbparameter=new OleDbParameter("@cif", OleDbType.VarChar);
				oleDbparameter.Value=cif==null ? String.Empty : cif;
				cmd.Parameters.Add(oleDbparameter);
				da=new OleDbDataAdapter(cmd);
				da.Fill(oleDS, "Clientes");

				// Any count above zero means the CIF exists, including when several rows share it.
				if (oleDS.Tables["Clientes"].Rows.Count>0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception ex)
			{
				// Here the original exception itself is kept as the inner exception, unlike the
				// wrappers in the public methods.
				throw new Exception("[ ClientesDAO - existeCif ] - Error al comprobar el CIF: " + ex.Message + " - " + ex.StackTrace, ex);
			}
			finally
			{
				try
				{
					conexion.cerrarData();
				}
				catch{}
			}
			
		}
	}
}
