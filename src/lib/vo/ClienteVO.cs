/*
 * Holds the data of one client in 21 string fields, each read and written through a property with
 * no checks, so any field may be null or empty. ClientesDAO copies these properties into the
 * parameters of its INSERT and UPDATE statements, and uses CIF as the key for its duplicate checks
 * and for deletes.
 */
using System;

namespace BrinoVio.lib.vo
{
	/// <summary>
	/// Descripción breve de ClienteVO.
	/// </summary>
	public class ClienteVO
	{
		private string razon;
		private string nombre;
		private string cif;
		private string direccion;
		private string cp;
		private string poblacion;
		private string provincia;
		private string pais;
		private string personacont;
		private string telefono1cont;
		private string telefono2cont;
		private string cargo;
		private string sector;
		private string telefono1;
		private string telefono2;
		private string fax;
		private string email;
		private string web;
		private string apellidoscont;
		private string emailcont;
		private string observaciones;

		public ClienteVO()
		{
		}

		/// <summary>
		/// Some properties map to columns with different names in ClientesDAO: Razon to
		/// razon_social, Email to mail, PersonaCont to personacont, ApellidosCont to apecont and
		/// EmailCont to mailcont.
		/// </summary>
		public string Razon
		{
			set { razon = value; }
			get { return razon; }
		}

		public string Nombre
		{
			set { nombre = value; }
			get { return nombre; }
		}

		/// <summary>
		/// CIF is the value that existeCif, updateCliente and deleteCliente compare; nothing in
		/// this class makes it unique.
		/// </summary>
		public string CIF
		{
			set { cif = value; }
			get { return cif; }
		}

		public string Direccion
		{
			set { direccion = value; }
			get { return direccion; }
		}

		public string CP
		{
			set { cp = value; }
			get { return cp; }
		}

		public string Poblacion
		{
			set { poblacion = value; }
			get { return poblacion; }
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

		public string PersonaCont
		{
			set { personacont = value; }
			get { return personacont; }
		}

		public string Telefono1Cont
		{
			set { telefono1cont = value; }
			get { return telefono1cont; }
		}

		public string Telefono2Cont
		{
			set { telefono2cont = value; }
			get { return telefono2cont; }
		}

		public string Cargo
		{
			set { cargo = value; }
			get { return cargo; }
		}

		public string Sector
		{
			set { sector = value; }
			get { return sector; }
		}

		public string Telefono1
		{
			set { telefono1 = value; }
			get { return telefono1; }
		}

		public string Telefono2
		{
			set { telefono2 = value; }
			get { return telefono2; }
		}

		public string Fax
		{
			set { fax = value; }
			get { return fax; }
		}

		public string Email
		{
			set { email = value; }
			get { return email; }
		}
	
		public string Web
		{
			set { web = value; }
			get { return web; }
		}

		public string ApellidosCont
		{
			set { apellidoscont = value; }
			get { return apellidoscont; }
		}

		public string EmailCont
		{
			set { emailcont = value; }
			get { return emailcont; }
		}

		public string Observaciones
		{
			set { observaciones = value; }
			get { return observaciones; }
		}

		/// <summary>
		/// Joins cif and nombre with " - ". Null fields concatenate as empty text, so cif "B10"
		/// with no nombre gives "B10 - ".
		/// </summary>
		public override String ToString()
		{
			return cif+" - "+nombre;
		} 
		
	}
}
