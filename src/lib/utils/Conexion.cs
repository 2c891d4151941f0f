using System;
using System.Configuration;
using System.Data.OleDb;

namespace BrinoVio.lib.utils
{
	/// <summary>
	/// Conexión con la Base de Datos: la cadena de conexión se lee del fichero de configuración
	/// del programa (connectionStrings, "gespro"). Se abre de nuevo tras cerrarse.
	/// </summary>
	public class Conexion
	{
		private OleDbConnection conexionData;

		public Conexion()
		{
		}

		public void abrirData()
		{
			conexionData=new OleDbConnection(ConfigurationManager.ConnectionStrings["gespro"].ConnectionString);
			conexionData.Open();
		}

		public OleDbConnection obtenerConexionData()
		{
			return conexionData;
		}

		public void cerrarData()
		{
			conexionData.Close();
		}
	}
}
