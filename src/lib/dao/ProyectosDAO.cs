/*
 * Reads and writes the Proyectos table through one shared Conexion; each method opens it on entry
 * and closes it in finally. Saving a project writes the project row, closes the connection, and
 * then hands the id to guardarFasesGastos. That helper uses its own GastoDAO, FasesDAO and
 * TareasDAO to insert expenses and apply each phase's and task's A/M/E action. The three
 * imputation methods turn hours and pay into signed deltas, which cambiarDatosImputaciones adds to
 * horas_reales and precio_real in one UPDATE. parametrosProyecto supplies the thirteen column
 * values in the order that both the INSERT and the UPDATE list them.
 */
using System;
using BrinoVio.lib.vo;
using System.Data.OleDb;
using System.Data;
using BrinoVio.lib.utils;

namespace BrinoVio.lib.dao
{
    /// <summary>
    /// Acceso a datos de la tabla Proyectos; al guardar un proyecto guarda también sus fases,
    /// sus tareas y sus gastos.
    /// </summary>
    public class ProyectosDAO
    {
        /// <summary>
        /// Shared by every method here. setProyecto and updateProyecto close it explicitly before
        /// their follow-up calls, and getIdUltimoProyecto opens it again for its own query.
        /// </summary>
        private Conexion conexion;

        public ProyectosDAO()
        {
            conexion = new Conexion();
        }

        /// <summary>
        /// Removes every row of Proyectos, since there is no WHERE clause. Like every Boolean
        /// method in this class, it returns true or throws, never false.
        /// </summary>
        public Boolean deleteProyectos()
        {
            try
            {
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("DELETE FROM Proyectos", conexion.obtenerConexionData());
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - deleteProyectos ] - Error al eliminar los proyectos: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// All columns and rows land in a table named "Proyectos"; an empty Proyectos table gives
        /// that table with zero rows.
        /// </summary>
        public DataSet getProyectos()
        {
            try
            {
                DataSet myDataSet = new DataSet();
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Proyectos", conexion.obtenerConexionData());
                new OleDbDataAdapter(cmd).Fill(myDataSet, "Proyectos");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - getProyectos ] - Error obtener la lista de proyectos: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Selects only the id and nombre columns, still under the table name "Proyectos".
        /// </summary>
        public DataSet getProyectosCombo()
        {
            try
            {
                DataSet myDataSet = new DataSet();
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("SELECT id, nombre FROM Proyectos", conexion.obtenerConexionData());
                new OleDbDataAdapter(cmd).Fill(myDataSet, "Proyectos");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - getProyectosCombo ] - Error obtener la lista de proyectos: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// campo is concatenated into the SQL as the column name, so it must name a real column of
        /// Proyectos; only valor is bound as a parameter. With numerico true, valor must parse as
        /// int (for example "42"), otherwise int.Parse throws and the error comes out as this
        /// method's Exception. With numerico false, a null valor is searched as an empty string.
        /// </summary>
        public DataSet findProyectos(String campo, bool numerico, String valor)
        {
            try
            {
                DataSet myDataSet = new DataSet();
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Proyectos WHERE " + campo + "=@valor", conexion.obtenerConexionData());
                OleDbParameter dbParam = null;
                if (numerico)
                {
                    dbParam = new OleDbParameter("@valor", OleDbType.Integer);
                    dbParam.Value = int.Parse(valor);
                }
                else
                {
                    dbParam = new OleDbParameter("@valor", OleDbType.VarChar);
                    dbParam.Value = valor ?? String.Empty;
                }
                cmd.Parameters.Add(dbParam);
                new OleDbDataAdapter(cmd).Fill(myDataSet, "Proyectos");
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - findProyectos ] - Error obtener la busqueda de proyectos: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Inserta el proyecto y, con el id que recibe, sus fases, tareas y gastos
        /// </summary>
        public Boolean setProyecto(ProyectoVO proyectoVO)
        {
            try
            {
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("INSERT INTO Proyectos(nombre, estado, descripcion, usuario, fecha_ini_estim, fecha_fin_estim, precio_estim, horas_estim, " +
                            "fecha_ini_real, fecha_fin_real, horas_reales, precio_real, cliente) VALUES(@nombre, @estado, @descripcion, @usuario, @fecha_ini_estim, " +
                            "@fecha_fin_estim, @precio_estim, @horas_estim, @fecha_ini_real, @fecha_fin_real, @horas_reales, @precio_real, @cliente)", conexion.obtenerConexionData());
                // Adds the thirteen column parameters in VALUES order. OleDb binds them by
                // position, not by their @ names.
                parametrosProyecto(cmd, proyectoVO);
                cmd.ExecuteNonQuery();
                // Closed before the follow-up calls, which open connections of their own. Any
                // error from the second close in finally is swallowed.
                conexion.cerrarData();
                // The new project's id is read as the highest Id in Proyectos right after the
                // insert: if the highest was 7 and the new row got 8, then 8 is passed down. The
                // project row is already written at this point, so an exception while saving
                // phases or expenses still leaves it in Proyectos, and the method throws.
                guardarFasesGastos(getIdUltimoProyecto(), proyectoVO);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - setProyecto ] - Error al insertar el proyecto '" + proyectoVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Deletes only the Proyectos row with this Id; its phases, tasks and expenses are not
        /// touched here.
        /// </summary>
        public Boolean deleteProyecto(String id)
        {
            try
            {
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("DELETE FROM Proyectos WHERE Id=@id", conexion.obtenerConexionData());
                OleDbParameter dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = id;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - deleteProyecto ] - Error al eliminar el proyecto: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Actualiza el proyecto, inserta sus gastos y aplica la acción de cada fase y tarea
        /// </summary>
        public Boolean updateProyecto(int id, ProyectoVO proyectoVO)
        {
            try
            {
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("UPDATE Proyectos SET nombre=@nombre, estado=@estado, descripcion=@descripcion, usuario=@usuario, fecha_ini_estim=@fecha_ini_estim, " +
                            "fecha_fin_estim=@fecha_fin_estim, precio_estim=@precio_estim, horas_estim=@horas_estim, fecha_ini_real=@fecha_ini_real, fecha_fin_real=@fecha_fin_real, " +
                            "horas_reales=@horas_reales, precio_real=@precio_real, cliente=@cliente WHERE Id=@id", conexion.obtenerConexionData());
                // Same thirteen parameters as the INSERT, with @id added last because WHERE Id=@id
                // follows them in the statement.
                parametrosProyecto(cmd, proyectoVO);
                OleDbParameter dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = id;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                // Closed before guardarFasesGastos, as in setProyecto.
                conexion.cerrarData();
                // Uses the caller's id, so no MAX(Id) lookup is needed. Every entry in
                // proyectoVO.Gastos still goes to setGasto, with no action flag checked, exactly
                // as on insert.
                guardarFasesGastos(id, proyectoVO);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - updateProyecto ] - Error al actualizar el proyecto '" + proyectoVO.Nombre + "': " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// MAX(Id) comes back as a one-cell table and is parsed through ToString. On an empty
        /// Proyectos table MAX yields NULL, whose string form is empty, so int.Parse throws and the
        /// error surfaces as this method's Exception.
        /// </summary>
        public int getIdUltimoProyecto()
        {
            try
            {
                DataSet myDataSet = new DataSet();
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("SELECT MAX(Id) FROM Proyectos", conexion.obtenerConexionData());
                new OleDbDataAdapter(cmd).Fill(myDataSet, "Proyectos");
                return int.Parse(myDataSet.Tables["Proyectos"].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - getIdUltimoProyecto ] - Error obtener el id: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Suma las horas imputadas a horas_reales y su coste (horas x sueldo) a precio_real
        /// </summary>
        public Boolean aniadirDatosImputaciones(int idpro, double horas, double sueldo)
        {
            // For example, 3 hours at a sueldo of 20 adds 3 to horas_reales and 60 to precio_real.
            return cambiarDatosImputaciones("aniadirDatosImputaciones", idpro, horas, horas * sueldo);
        }

        /// <summary>
        /// Resta las horas imputadas de horas_reales y su coste (horas x sueldo) de precio_real
        /// </summary>
        public Boolean quitarDatosImputaciones(int idpro, double horas, double sueldo)
        {
            // Both deltas are negated, so 3 hours at 20 subtracts 3 and 60 through the same adding
            // UPDATE.
            return cambiarDatosImputaciones("quitarDatosImputaciones", idpro, -horas, -horas * sueldo);
        }

        /// <summary>
        /// Aplica la diferencia entre las horas y el coste nuevos y los anteriores
        /// </summary>
        public Boolean actualizarDatosImputaciones(int idpro, double horas, double horasantes, double sueldo, double sueldoantes)
        {
            // For example, changing an entry from 2 h at 20 (40) to 5 h at 25 (125) adds 3 hours
            // and 85 to the price. Equal old and new values add zero.
            return cambiarDatosImputaciones("actualizarDatosImputaciones", idpro, horas - horasantes, horas * sueldo - horasantes * sueldoantes);
        }

        /// <summary>
        /// metodo only labels the error message. The deltas are added to the stored columns in one
        /// statement. If no row has Id=idpro, nothing changes and true is still returned. A NULL
        /// stored column stays NULL under SQL arithmetic.
        /// </summary>
        private Boolean cambiarDatosImputaciones(String metodo, int idpro, double horas, double precio)
        {
            try
            {
                conexion.abrirData();
                OleDbCommand cmd = new OleDbCommand("UPDATE Proyectos SET horas_reales=horas_reales+@horas, precio_real=precio_real+@precio WHERE Id=@id", conexion.obtenerConexionData());
                // Added as @horas, @precio, @id to match the positions of their markers in the
                // SQL.
                OleDbParameter dbParam = new OleDbParameter("@horas", OleDbType.Double);
                dbParam.Value = horas;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@precio", OleDbType.Double);
                dbParam.Value = precio;
                cmd.Parameters.Add(dbParam);
                dbParam = new OleDbParameter("@id", OleDbType.Integer);
                dbParam.Value = idpro;
                cmd.Parameters.Add(dbParam);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("[ ProyectosDAO - " + metodo + " ] - Error al actualizar los datos de imputaciones del proyecto: " + ex.Message + " - " + ex.StackTrace, ex.InnerException);
            }
            finally
            {
                try { conexion.cerrarData(); }
                catch { }
            }
        }

        /// <summary>
        /// Inserta los gastos del proyecto y aplica la acción de cada fase (A añadir, M modificar,
        /// E eliminar) y de cada una de sus tareas
        /// </summary>
        private void guardarFasesGastos(int idProyecto, ProyectoVO proyectoVO)
        {
            // Each gasto has the project id written into it before setGasto, so the caller's VO
            // objects are changed in place.
            GastoDAO gastoDAO = new GastoDAO();
            foreach (GastoVO gasto in proyectoVO.Gastos)
            {
                gasto.IdProyecto = idProyecto;
                gastoDAO.setGasto(gasto);
            }
            FasesDAO fasesDAO = new FasesDAO();
            TareasDAO tareasDAO = new TareasDAO();
            foreach (FaseVO fase in proyectoVO.Fases)
            {
                // A new phase gets the project id, is inserted, and then takes its new id from
                // getIdUltimaFase so that its new tasks can point to it.
                if (fase.Accion == "A")
                {
                    fase.IdProyecto = idProyecto;
                    fasesDAO.setFase(fase);
                    fase.IdFase = fasesDAO.getIdUltimaFase();
                }
                else if (fase.Accion == "M")
                    fasesDAO.updateFase(fase.IdFase.ToString(), fase);
                else
                {
                    // Una fase añadida y eliminada antes de guardar no está en la Base de Datos
                    if (fase.Accion == "E" && fase.IdProyecto == idProyecto)
                        fasesDAO.deleteFase(fase.IdFase.ToString());
                    // Phases marked E, and any phase whose action is not A or M, skip their tasks
                    // entirely; those tasks are neither inserted, updated nor deleted here.
                    continue;
                }
                // Reached only for A and M phases. A task whose action is not A, M or E is left
                // untouched.
                foreach (TareaVO tarea in fase.Tareas)
                {
                    if (tarea.Accion == "A")
                    {
                        // For a new phase, IdFase was just replaced by the inserted id; for an M
                        // phase, it is the phase's existing id.
                        tarea.IdProyectoFase = fase.IdFase;
                        tareasDAO.setTarea(tarea);
                    }
                    else if (tarea.Accion == "M")
                        tareasDAO.updateTarea(tarea.IdTarea.ToString(), tarea);
                    else if (tarea.Accion == "E")
                        tareasDAO.deleteTarea(tarea.IdTarea.ToString());
                }
            }
        }

        /// <summary>
        /// Parámetros de las columnas del proyecto, en el orden de las sentencias
        /// </summary>
        private void parametrosProyecto(OleDbCommand cmd, ProyectoVO proyectoVO)
        {
            // The array order must match the column order of both the INSERT and the UPDATE,
            // because every parameter is named @valor and OleDb binds them by position.
            Object[] valores = { proyectoVO.Nombre, proyectoVO.Estado, proyectoVO.Descripcion, proyectoVO.Usuario, proyectoVO.FechaIniEstim, proyectoVO.FechaFinEstim,
                                 proyectoVO.PrecioEstim, proyectoVO.HorasEstim, proyectoVO.FechaIniReal, proyectoVO.FechaFinReal, proyectoVO.HorasReales,
                                 proyectoVO.PrecioReal, proyectoVO.Cliente };
            foreach (Object valor in valores)
            {
                // The type comes from the runtime value: int becomes Integer, double becomes
                // Double, and anything else (strings, dates, null) becomes VarChar. For example, a
                // boxed 12.5 becomes a Double parameter.
                OleDbParameter dbParam = new OleDbParameter("@valor", valor is int ? OleDbType.Integer : valor is double ? OleDbType.Double : OleDbType.VarChar);
                dbParam.Value = valor;
                cmd.Parameters.Add(dbParam);
            }
        }
    }
}
