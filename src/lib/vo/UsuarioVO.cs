/*
 * Holds thirteen string fields and one double, each behind a read-write property that stores and
 * returns the value unchanged with no checks. The class has no id field and does no work itself. A
 * new instance has every string null and Sueldo at 0.
 */
using System;

namespace BrinoVio.lib.vo
{
	/// <summary>
	/// Descripción breve de UsuarioVO.
	/// </summary>
	public class UsuarioVO
	{
		private string nombre;
		private string apellidos;
		private string nif;
		private string telefono;
		private string email;
		private string direccion;
		private string localidad;
		/// <summary>
		/// Held as text like the other contact fields, so a value such as "08001" keeps its leading
		/// zero.
		/// </summary>
		private string cp;
		private string provincia;
		private string pais;
		private string formacion;
		private string infocomp;
		private string cargo;
		/// <summary>
		/// The only numeric field; unlike the strings it can never be null and starts at 0.
		/// </summary>
		private double sueldo;

		public UsuarioVO()
		{
		}

		public string Nombre
		{
			set { nombre = value; }
			get { return nombre; }
		}

		public string Apellidos
		{
			set { apellidos = value; }
			get { return apellidos; }
		}

		public string NIF
		{
			set { nif = value; }
			get { return nif; }
		}

		public string Telefono
		{
			set { telefono = value; }
			get { return telefono; }
		}

		public string Email
		{
			set { email = value; }
			get { return email; }
		}

		public string Direccion
		{
			set { direccion = value; }
			get { return direccion; }
		}

		public string Localidad
		{
			set { localidad = value; }
			get { return localidad; }
		}

		public string CP
		{
			set { cp = value; }
			get { return cp; }
		}

		public string Provincia
		{
			set { provincia = value; }
			get { return provincia; }
		}

		public string Pais
		{
			set { pais = value; }
			get { return pais; }
		}

		public string Formacion
		{
			set { formacion = value; }
			get { return formacion; }
		}

		public string InfoComp
		{
			set { infocomp = value; }
			get { return infocomp; }
		}

		public string Cargo
		{
			set { cargo = value; }
			get { return cargo; }
		}

		public double Sueldo
		{
			set { sueldo = value; }
			get { return sueldo; }
		}
	}
}
