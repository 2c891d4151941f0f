/*
 * Holds one project's data as plain fields behind get/set properties, with no checks on the
 * values. Dates are kept as strings. Expenses and phases are untyped ArrayLists created empty by
 * the constructor. ToString gives a short label of id and name.
 */
namespace BrinoVio.lib.vo
{
	using System;
	using System.Collections;

	public class ProyectoVO
	{
		private int id;
		private string nombre;
		private int estado;
		private string descripcion;
		private int usuario;
		private string fechainiestim;
		private string fechafinestim;
		private double precioestim;
		private double horasestim;
		/// <summary>
		/// Real start and end dates begin as the string "01/01/1900" rather than null, so reading
		/// them before they are set returns that string; the estimated dates start as null.
		/// </summary>
		private string fechainireal = "01/01/1900";
		private string fechafinreal = "01/01/1900";
		private double horasreales;
		private double precioreal;
		private int cliente;
		private String accion;
		// Gastos asociados al proyecto
		private ArrayList gastos;
		// Fases de las que consta el proyecto
		private ArrayList fases;

		public ProyectoVO()
		{
			// Both lists exist right after construction, so items can be added at once; the
			// setters still accept any list, null included.
			this.gastos = new ArrayList();
			this.fases = new ArrayList();
		}

		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public string Nombre
		{
			get { return this.nombre; }
			set { this.nombre = value; }
		}

		public int Estado
		{
			get { return this.estado; }
			set { this.estado = value; }
		}

		public string Descripcion
		{
			get { return this.descripcion; }
			set { this.descripcion = value; }
		}

		public int Usuario
		{
			get { return this.usuario; }
			set { this.usuario = value; }
		}

		public string FechaIniEstim
		{
			get { return this.fechainiestim; }
			set { this.fechainiestim = value; }
		}

		public string FechaFinEstim
		{
			get { return this.fechafinestim; }
			set { this.fechafinestim = value; }
		}

		public double PrecioEstim
		{
			get { return this.precioestim; }
			set { this.precioestim = value; }
		}

		public double HorasEstim
		{
			get { return this.horasestim; }
			set { this.horasestim = value; }
		}

		public string FechaIniReal
		{
			get { return this.fechainireal; }
			set { this.fechainireal = value; }
		}

		public string FechaFinReal
		{
			get { return this.fechafinreal; }
			set { this.fechafinreal = value; }
		}

		public string Accion
		{
			get { return this.accion; }
			set { this.accion = value; }
		}

		public double HorasReales
		{
			get { return this.horasreales; }
			set { this.horasreales = value; }
		}

		public double PrecioReal
		{
			get { return this.precioreal; }
			set { this.precioreal = value; }
		}

		public int Cliente
		{
			get { return this.cliente; }
			set { this.cliente = value; }
		}

		public ArrayList Gastos
		{
			// Returns the held list itself, so adding to it changes this project.
			get { return this.gastos; }
			set { this.gastos = value; }
		}

		public ArrayList Fases
		{
			get { return this.fases; }
			set { this.fases = value; }
		}

		public override string ToString()
		{
			// Example: id 7 and name "Web" give "7 - Web"; a null name gives "7 - ".
			return this.id + " - " + this.nombre;
		}
	}
}
