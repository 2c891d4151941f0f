/*
 * Stores, changes, deletes and lists time entries held in two tables over OLE DB: a Tarea_Usuario
 * row pairs a task with a user, and an Imputacion row holds hours and a date and points back to
 * that pair through Imputacion.idimputacion = Tarea_Usuario.Id. Every method opens the one shared
 * Conexion, fills a named DataSet table or executes a command, and closes it in finally. Failures
 * are rethrown as a new Exception carrying a bracketed tag, the caught message and stack trace,
 * with the caught InnerException as inner. Adding an entry runs in order: insert the pair, read
 * back the highest pair id, insert hours under it.
 */
using System;
using BrinoVio.lib.utils;
using System.Data.OleDb;
using System.Data;

namespace BrinoVio.lib.dao
{
    public class ImputacionUsuarioDAO
    {
        /// <summary>
        /// One connection holder for every method of this instance; each method opens it at the
        /// start and closes it before returning, so no method leaves it open for another.
        /// </summary>
        Conexion conexion;

        public ImputacionUsuarioDAO()
        {
            conexion = new Conexion();
        }


        /// <summary>
        /// Fills table HorasSueldo with the user's sueldo, the hours and the user id for the
        /// Tarea_Usuario row given by id. The join yields one row per Imputacion row under that
        /// pair, and none when the pair has no hours or does not exist.
        /// </summary>
        public DataSet getHorasSueldoImputacion(int id) {             
                     
            try
            {
                            
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT Usuarios.sueldo,Imputacion.horas,Usuarios.id FROM ((Usuarios INNER JOIN " +
                    "Tarea_Usuario ON Usuarios.Id=Tarea_Usuario.idUsuario) INNER JOIN Imputacion ON " +
                    "Imputacion.idimputacion=Tarea_Usuario.Id) WHERE Tarea_Usuario.Id="+id;

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                // The returned DataSet holds only this table, reachable under the name given to
                // Fill.
                dataAdap.Fill(ds, "HorasSueldo");

                return ds;
            } catch (Exception e) {
                throw new Exception("[ ImputacionUsuarioDAO - getHorasSueldoImputacion ] - Error obtener los datos: " + e.Message + " - " +
                    e.StackTrace, e.InnerException);
            } finally {
                // A failure while closing is swallowed so it cannot replace the DataSet already
                // being returned or the exception already being thrown.
                try {
                    conexion.cerrarData();
                } catch { }
            }               
        }


        /// <summary>
        /// Deletes the Tarea_Usuario row with this id and nothing in Imputacion, so hours rows that
        /// pointed at it stay unless the database removes them. Returns true whenever the statement
        /// runs, also when no row matched, because the affected-row count is not read; any failure
        /// throws.
        /// </summary>
        public Boolean deleteImpTareaUsuario(int id)
        {
            String consultaSql = null;


            try
            {
                OleDbCommand sqlCmd = null;

                /*-----Elimino la tarea del usuario-----*/
                conexion.abrirData();
                consultaSql = "DELETE FROM Tarea_Usuario where id = " + id;
                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                sqlCmd.ExecuteNonQuery();


                return true;
            }
            catch (Exception e)
            {
                throw new Exception
                ("[ ImputacionEmpleadoDAO - deleteProyectos ] - Error al eliminar los proyectos: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Lists a user's hours entries on one project by joining phases to tasks, tasks to user
        /// pairs and pairs to hours, keeping rows whose phase has that idProyecto. Table
        /// ListaImputacion gives phase and task names, hours, date, the Imputacion id as id and the
        /// pair id as idTareaUsu. The first is the key getImputacion and updateImputacionUsu take,
        /// the second the key deleteImpTareaUsuario takes.
        /// </summary>
        public DataSet getListaImpUsuario(Int32 idUsuario, int idProyecto)
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT Tarea_Usuario.idUsuario as idUsuario, Fases.idProyecto as idProyecto, Fases.nombre as Fase, " +
                    "Tareas.nombre as Tarea, Imputacion.horas as Horas, Imputacion.fecha_imputacion as Fecha_Imputacion, Imputacion.Id as id, Tarea_Usuario.id as idTareaUsu " +
                    "FROM ((Fases INNER JOIN Tareas ON Fases.Id = Tareas.proyecto_fase) INNER JOIN " +
                    " Tarea_Usuario ON Tareas.Id = Tarea_Usuario.idTarea) INNER JOIN " +
                    "Imputacion ON " +
                    " Tarea_Usuario.Id = Imputacion.idimputacion" +
                    " WHERE (((Tarea_Usuario.idUsuario)= " + idUsuario + ") AND ((Fases.idProyecto)= " + idProyecto + "));";


                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "ListaImputacion");

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getProyectos ] - Error obtener la lista de proyectos: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Loads the single entry whose Imputacion.Id is idImpu into table Imputacion, with the
        /// phase id and task id it belongs to beside its hours and date. An unknown id gives an
        /// empty table, not an error.
        /// </summary>
        public DataSet getImputacion(Int32 idImpu)
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT Imputacion.Id as id, Fases.Id as IdFase, Tarea_Usuario.idTarea as idTarea,  "+
                               "Imputacion.horas as horas, Imputacion.fecha_imputacion as fecha_imputacion "+
	                           "FROM Fases INNER JOIN (Tareas INNER JOIN (Tarea_Usuario INNER JOIN Imputacion ON Tarea_Usuario.Id = "+
		                       "Imputacion.idimputacion) ON Tareas.Id = Tarea_Usuario.idTarea) ON Fases.Id = Tareas.proyecto_fase "+
                               "WHERE Imputacion.Id = " + idImpu;

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "Imputacion");

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getImputacion ] - Error obtener una imputacion: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Adds an entry as two inserts that do not share a transaction. The pair is inserted and
        /// the connection closed, getIdUltimoTareaUsuario takes the highest Tarea_Usuario.Id as the
        /// new pair, and the Imputacion row is inserted with that id. If the second insert fails,
        /// the pair row is left without hours and the wrapped exception is thrown; true is returned
        /// only after both inserts ran.
        /// </summary>
        public Boolean setImpUsu(vo.ImputacionUsuarioVO impUsuVO)
        {
            String consultaSql = null;

            try
            {
                OleDbCommand sqlCmd = null;

                /*-----Inserto la tarea del usuario-----*/
                conexion.abrirData();
                // OLE DB fills placeholders by position, not by name, so the Parameters.Add calls
                // below must follow the order in which the placeholders appear in the SQL.
                consultaSql = "INSERT INTO Tarea_Usuario ( idTarea, idUsuario ) "
                                    + "Values (@idTarea, @idUsuario)";

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                OleDbParameter par = null;

                par = new System.Data.OleDb.OleDbParameter("@idTarea", System.Data.OleDb.OleDbType.Integer);
                par.Value = impUsuVO.Tarea;
                sqlCmd.Parameters.Add(par);

                par = new System.Data.OleDb.OleDbParameter("@idUsuario", System.Data.OleDb.OleDbType.Integer);
                par.Value = impUsuVO.Usuario;
                sqlCmd.Parameters.Add(par);


                sqlCmd.ExecuteNonQuery();
                // Closed before the next call because getIdUltimoTareaUsuario opens and closes the
                // same shared Conexion itself.
                conexion.cerrarData();

                /*-----Obtengo el id de la tarea del usuario que he metido-----*/
                Int32 idImpUsu = getIdUltimoTareaUsuario();

                /*-----Meto los datos de la imputacion-----*/
                conexion.abrirData();
                consultaSql = " INSERT INTO Imputacion ( idimputacion, horas, fecha_imputacion ) Values (@idimputacion, @horas, @fecha_imputacion)";

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                par = new System.Data.OleDb.OleDbParameter("@idimputacion", System.Data.OleDb.OleDbType.Integer);
                // Links the hours row to the pair just inserted.
                par.Value = idImpUsu;
                sqlCmd.Parameters.Add(par);

                par = new System.Data.OleDb.OleDbParameter("@horas", System.Data.OleDb.OleDbType.Double);
                par.Value = impUsuVO.Horas;
                sqlCmd.Parameters.Add(par);

                par = new System.Data.OleDb.OleDbParameter("@fecha_imputacion", System.Data.OleDb.OleDbType.VarChar);
                par.Value = impUsuVO.Fecha_imputacion;
                sqlCmd.Parameters.Add(par);

                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception("[ ImputacionUsuarioDAO - setProyecto ] - Error al insertar el proyecto '" + impUsuVO.Proyecto + "': " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
            }
            finally
            {
                try
                {
                    // Runs after both inserts as well, closing the connection the second insert
                    // opened.
                    conexion.cerrarData();
                }
                catch { }
            }

            return true;
        }


        /// <summary>
        /// Returns the largest Tarea_Usuario.Id by running MAX and parsing the text of its value.
        /// MAX always gives exactly one row, so Rows[0] exists. On an empty table that row holds
        /// null, whose text is empty; Int32.Parse then throws, and the caller receives it wrapped.
        /// </summary>
        public Int32 getIdUltimoTareaUsuario()
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT MAX(Id) FROM Tarea_Usuario";

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "Tarea_Usuario");

                DataRow maximo = ds.Tables["Tarea_Usuario"].Rows[0];

                return Int32.Parse(maximo[0].ToString());
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getIdUltimoProyecto ] - Error obtener el id: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Changes the entry whose Imputacion.Id is impVO.Id in one UPDATE over the joined tables:
        /// the task is written to its Tarea_Usuario row, and hours and date to the Imputacion row.
        /// Any other Imputacion row under the same pair would also get the new task. Returns true
        /// once the statement runs, whether or not a row matched.
        /// </summary>
        public Boolean updateImputacionUsu(vo.ImputacionUsuarioVO impVO)
        {
            try
            {
                OleDbCommand sqlCmd = null;

                conexion.abrirData();
                OleDbConnection conexionOleDb = conexion.obtenerConexionData();

                sqlCmd = conexionOleDb.CreateCommand();
                sqlCmd.CommandType = CommandType.Text;
                // Bound by position in the order @tarea, @horas, @fecha, so reordering the SET
                // clauses means reordering the Add calls; the id is written into the text instead.
                sqlCmd.CommandText = "UPDATE Tarea_Usuario INNER JOIN Imputacion"+
                                     " ON Tarea_Usuario.Id = Imputacion.idimputacion " +
                                     "SET Tarea_Usuario.idTarea = @tarea "+
                                     ",  Imputacion.horas = @horas "+
                                     ", Imputacion.fecha_imputacion = @fecha "+
                                     " WHERE (((Imputacion.Id)="+impVO.Id+"));";

                OleDbParameter par = null;

                par = new System.Data.OleDb.OleDbParameter("@tarea", System.Data.OleDb.OleDbType.Integer);
                par.Value = impVO.Tarea;
                sqlCmd.Parameters.Add(par);

                par = new System.Data.OleDb.OleDbParameter("@horas", System.Data.OleDb.OleDbType.Double);
                par.Value = impVO.Horas;
                sqlCmd.Parameters.Add(par);

                        
                par = new System.Data.OleDb.OleDbParameter("@fecha", System.Data.OleDb.OleDbType.VarChar);
                par.Value = impVO.Fecha_imputacion;
                sqlCmd.Parameters.Add(par);
               
                sqlCmd.ExecuteNonQuery();
                return true;
            }

            catch (Exception e)
            {
                throw new Exception("[ imputacionUsuarioDAO - updateImputacionUsu ] - Error al actualizar la Imputacion '" + impVO.Fecha_imputacion + "': " + e.Message + " - " +
                    e.StackTrace, e.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }


        /// <summary>
        /// Lists the tasks of phase idFase, keeping them only if that phase belongs to project
        /// idProyecto; a phase from another project gives an empty ListaTareas table.
        /// </summary>
        public DataSet getListaTareasProyectoFase(int idProyecto, int idFase)
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT Tareas.id as id, Tareas.nombre, Tareas.descripcion, Tareas.horas "
                                +"FROM (Proyectos INNER JOIN Fases ON Proyectos.Id = Fases.idProyecto) "
                                +"INNER JOIN Tareas ON Fases.Id = Tareas.proyecto_fase "
                                +"WHERE Proyectos.Id="+ idProyecto+"  AND Fases.Id= " + idFase;
                  

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "ListaTareas");

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getListaTareasProyectoFase ] - Error obtener la lista de tareas: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Lists every hours entry on one task across all users into ListaImpuUsu, with the user's
        /// name and surname joined by a space and the pair id as idTareaUsu. Rows are sorted by
        /// Fecha_Imputacion descending, then by name.
        /// </summary>
        public DataSet getListaImputacionesUsuariosPorTareas(int idTarea)
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT Imputacion.Id as id, Tarea_Usuario.idUsuario as Usuario, Tarea_Usuario.idTarea as tarea, " +
                                " (Usuarios.nombre + ' ' + Usuarios.apellidos) as nombre, Imputacion.horas as Horas, " +
                                "Imputacion.fecha_imputacion as Fecha_Imputacion, Tarea_Usuario.id as idTareaUsu " +
                        "FROM (Usuarios INNER JOIN "+
	                        "Tarea_Usuario ON Usuarios.Id = Tarea_Usuario.idUsuario) INNER JOIN "+
	                        "Imputacion ON Tarea_Usuario.Id = Imputacion.idimputacion "+
                        "WHERE Tarea_Usuario.idTarea=" + idTarea + " order by Fecha_Imputacion desc, nombre;";


                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "ListaImpuUsu");

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getListaImputacionesUsuariosPorTareas ] - Error obtener la lista de tareas: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
        /// Totals a user's hours on a project using the same joins and filter as
        /// getListaImpUsuario, so it equals the sum of that list's Horas. SUM returns one row; with
        /// no matching entries its value is null, read as an empty string, and 0 is returned.
        /// Entries of 3 and 5.5 hours give the text 8.5 and return 8.5.
        /// </summary>
        public double getHorasImpUsuario(Int32 idUsuario, int idProyecto)
        {
            try
            {
                OleDbDataAdapter dataAdap = null;
                DataSet ds = new DataSet();

                OleDbCommand sqlCmd = null;
                String consultaSql = null;

                conexion.abrirData();

                consultaSql = "SELECT SUM(Imputacion.horas) as HorasImputadas FROM ((Fases INNER JOIN Tareas "+
                               "ON Fases.Id = Tareas.proyecto_fase) INNER JOIN "+
			                   " Tarea_Usuario ON Tareas.Id = Tarea_Usuario.idTarea) INNER JOIN "+
			                   "Imputacion ON "+
			                   " Tarea_Usuario.Id = Imputacion.idimputacion"+
                               " WHERE (((Tarea_Usuario.idUsuario)= "+idUsuario+") AND ((Fases.idProyecto)= "+idProyecto+"));";

                sqlCmd = new OleDbCommand(consultaSql, conexion.obtenerConexionData());

                dataAdap = new OleDbDataAdapter(sqlCmd);
                dataAdap.Fill(ds, "HorasImputadas");

                string horas = ds.Tables["HorasImputadas"].Rows[0][0].ToString();

                double totalHoras = 0;

                if (!horas.Equals(""))
                    totalHoras = double.Parse(horas);

                return totalHoras;
            }
            catch (Exception e)
            {
                throw new Exception
                    ("[ ImputacionUsuarioDAO - getProyectos ] - Error obtener la lista de proyectos: " + e.Message + " - " +
                        e.StackTrace, e.InnerException);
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
