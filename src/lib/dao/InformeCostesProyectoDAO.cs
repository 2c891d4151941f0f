using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using BrinoVio.lib.vo;
using BrinoVio.lib.utils;
using BrinoVio.bd;

namespace BrinoVio.lib.dao
{
	/// <summary>
	/// Descripción breve de InformeCostesProyecto.
	/// </summary>

	public class InformeCostesProyectoDAO
	{
		Conexion conexion;

		public InformeCostesProyectoDAO()
		{
			conexion=new Conexion();  
		}

		// Borra los datos de la tabla Informe_Costes_Proyecto_Estimado que vendrá con todos los registros de la tarea
		public bool DeleteDatosProyectoEstimados()
		{
			string sql=null;
			try
			{
				OleDbCommand cmd=null;

				conexion.abrirData();
				sql= "DELETE FROM Informe_Costes_Proyecto_Estimado";
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());

				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception )
			{
				return false;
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

		// Borra los datos de la tabla rptCoste_Proyecto que vendrá con todos los registros de usuario imputados
		public bool DeleteDatosUsuarioImputados()
		{
			string sql=null;
			try
			{
				OleDbCommand cmd=null;

				conexion.abrirData();
				sql= "DELETE FROM rptCoste_Proyecto";
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());

				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception )
			{
				return false;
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

		// Inserta los datos de las tablas tareas, fases y proyecto en la tabla Informe_Costes_Proyecto_Estimado que contendrá los datos de la tarea en horas estimadas
		public bool InsertarDatosProyectoEstimados(int id)
		{
			string sql=null;

			try
			{
				OleDbCommand cmd=null;
				conexion.abrirData();
				sql= "Insert INTO Informe_Costes_Proyecto_Estimado " +
					"SELECT Proyectos.nombre as Proyectos_nombre, Fases.nombre as Fases_nombre, Tareas.nombre as Tareas_nombre, Tareas.horas, Tareas.Id, coste_tarea " + 
					"FROM Proyectos INNER JOIN (Fases INNER JOIN Tareas ON Fases.Id = Tareas.proyecto_fase) " +
					"ON Proyectos.Id = Fases.idProyecto " + 
					"WHERE Proyectos.Id= " + id;
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());

				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("[ InformeCostesProyectoDAO - InsertarDatosProyectoEstimados ] - Error al insertar los datos estimados del proyecto: " +
					ex.Message + " - " + ex.StackTrace, ex);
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

		// Inserta los datos de la consulta en la tabla rptCoste_Proyecto
		public bool InsertarDatosUsuarioImputados()
		{
			string sql=null;
			
			try
			{
				OleDbCommand cmd=null;
				conexion.abrirData();
				sql = "INSERT INTO rptCoste_Proyecto SELECT Informe_Costes_Proyecto_Estimado.Proyectos_nombre AS Proyecto, Informe_Costes_Proyecto_Estimado.Fases_nombre AS Fase, Informe_Costes_Proyecto_Estimado.Tareas_nombre AS Tarea, Informe_Costes_Proyecto_Estimado.horas AS Horas_Estimadas, Sum(Imputacion.horas) AS Horas_Imputadas, Usuarios.nombre + ' ' + Usuarios.apellidos AS Nombre, (Usuarios.sueldo*Horas_Imputadas) AS Coste, Usuarios.sueldo AS Precio_Hora, Informe_Costes_Proyecto_Estimado.coste_tarea FROM Usuarios INNER JOIN ((Informe_Costes_Proyecto_Estimado INNER JOIN Tarea_Usuario ON Informe_Costes_Proyecto_Estimado.Id = Tarea_Usuario.idTarea) INNER JOIN Imputacion ON Tarea_Usuario.Id = Imputacion.idimputacion) ON Usuarios.Id = Tarea_Usuario.idUsuario " +
					"GROUP BY Informe_Costes_Proyecto_Estimado.Proyectos_nombre, Informe_Costes_Proyecto_Estimado.Fases_nombre, Informe_Costes_Proyecto_Estimado.Tareas_nombre, Informe_Costes_Proyecto_Estimado.horas, Usuarios.sueldo, Usuarios.nombre, Usuarios.apellidos, Informe_Costes_Proyecto_Estimado.coste_tarea;";
				cmd=new OleDbCommand(sql,conexion.obtenerConexionData());
				
				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception )
			{
				return false;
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
		/// Localizamos la información guardada en las tablas y la guardamos en el dataset
		/// para obtener la información en el Crystal Reports
		/// </summary> 
		public DataSet getDatosCostesProyecto()
		{

			try
			{
				OleDbDataAdapter da=null;
				QuarevelDataSet poolDS=new QuarevelDataSet();
				OleDbCommand cmd=null;
				string sql=null;

				conexion.abrirData();
				sql="SELECT * FROM rptCoste_Proyecto";
				cmd=new OleDbCommand(sql, conexion.obtenerConexionData());
				da=new OleDbDataAdapter(cmd);
				da.Fill(poolDS, "rptCoste_Proyecto");

				return poolDS;
			}
			catch(Exception ex)
			{
				throw new Exception("[ ProyectosDAO - getProyectos ] - Error obtener la lista de proyectos: " +
					ex.Message + " - " + ex.StackTrace,ex);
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
