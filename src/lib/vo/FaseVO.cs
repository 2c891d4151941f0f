/*
 * Holds one fase: its id, name, description and owning project id, a responsible user id and name,
 * an action text, and estimated start and end dates kept as strings. It also holds an ArrayList of
 * its tareas. Nothing is parsed or validated.
 */
using System.Collections;

namespace BrinoVio.lib.vo
{
	/// <summary>
	/// Descripción breve de FaseVO.
	/// </summary>
	public class FaseVO
	{
		private int idFase;		
		private string nombre;		
		private string descripcion;
		private int idProyecto;
		private string accion;
		private int idResp;
		private string usuarioResponsable;
		private string fechainiestim;
		private string fechafinestim;

		//Lista de Tareas relacionadas con una fase
		ArrayList tareas;


		/// <summary>
		/// The constructor creates the tareas list so Tareas starts empty rather than null; the
		/// setter can still replace it with any list, or with null.
		/// </summary>
		public FaseVO()
		{
			tareas=new ArrayList();
		}

		public int IdFase
		{
			set { idFase = value; }
			get { return idFase; }
		}
	
		public string Nombre
		{
			set { nombre = value; }
			get { return nombre; }
		}
	
		public string Descripcion
		{
			set { descripcion = value; }
			get { return descripcion; }
		}

		public ArrayList Tareas
		{
			set { tareas = value; }
			get { return tareas; }
		}
	
		public string Accion
		{
			set { accion = value; }
			get { return accion; }
		}

		public int IdProyecto
		{
			set { idProyecto = value; }
			get { return idProyecto; }
		}

		public int IdResp
		{
			set { idResp = value; }
			get { return idResp; }
		}

		public string UsuarioResponsable
		{
			set { usuarioResponsable= value; }
			get { return usuarioResponsable; }
		}

		public string FechaIniEstim
		{
			set { fechainiestim= value; }
			get { return fechainiestim; }
		}

		public string FechaFinEstim
		{
			set { fechafinestim= value; }
			get { return fechafinestim; }
		}

		/// <summary>
		/// Formats as id, " - ", name, so IdFase 3 with Nombre "Analisis" gives "3 - Analisis".
		/// </summary>
		public override string ToString()
		{
			return idFase.ToString() + " - " + this.nombre;
		}
	}
}
