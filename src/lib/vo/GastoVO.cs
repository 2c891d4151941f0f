/*
 * Holds five values and has no behaviour: two int ids, two strings and a double named Valor. Each
 * is a field behind a read-write property that stores and returns it unchanged, and a new instance
 * starts with 0 and null.
 */
using System;

namespace BrinoVio.lib.vo
{
	/// <summary>
	/// Descripción breve de GastoVO.
	/// </summary>
	public class GastoVO
	{
		private int idgasto;
		private int idproyecto;
		private string concepto;
		private string descripcion;
		private double valor;

		public GastoVO()
		{
		}

		public int IdGasto
		{
			set { idgasto = value; }
			get { return idgasto; }
		}

		public int IdProyecto
		{
			set { idproyecto = value; }
			get { return idproyecto; }
		}

		public string Concepto
		{
			set { concepto = value; }
			get { return concepto; }
		}

		public string Descripcion
		{
			set { descripcion = value; }
			get { return descripcion; }
		}

		public double Valor
		{
			set { valor = value; }
			get { return valor; }
		}
	}
}
