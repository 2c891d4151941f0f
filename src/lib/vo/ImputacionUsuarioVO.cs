/*
 * Holds six values and has no behaviour: four ints, a double Horas and a string date. Each is
 * exposed through a read-write property with no checks, and a new instance starts with zeros and
 * null.
 */
using System;

namespace BrinoVio.lib.vo
{
	/// <summary>
	/// Descripción breve de ImputacionUsuarioVO.
	/// </summary>
	public class ImputacionUsuarioVO
	{
		private int id;
		private int tarea;
		private int usuario;
		private int proyecto;
		private double horas;
		/// <summary>
		/// Kept as a string, so no date format is checked or applied here.
		/// </summary>
		private string fecha_imputacion;

		public ImputacionUsuarioVO()
		{
		}

		public int Id
		{
			set { id = value; }
			get { return id; }
		}

		public int Tarea
		{
			set { tarea = value; }
			get { return tarea; }
		}

		public int Usuario
		{
			set { usuario = value; }
			get { return usuario; }
		}

		public int Proyecto
		{
			set { proyecto = value; }
			get { return proyecto; }
		}

		public double Horas
		{
			set { horas = value; }
			get { return horas; }
		}

		public string Fecha_imputacion
		{
			set { fecha_imputacion = value; }
			get { return fecha_imputacion; }
		}
	}
}
