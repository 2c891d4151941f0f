using System;
using BrinoVio.lib.vo;
using BrinoVio.lib.dao;
using System.Data;

namespace BrinoVio.lib.Manager
{
	/// <summary>
	/// Descripción breve de UsuariosManager.
	/// </summary>
	public class UsuariosManager
	{
		UsuariosDAO usuariosDAO;
		public UsuariosManager()
		{
			usuariosDAO=new UsuariosDAO();    
		}

		public bool deleteUsuarios()
		{
			return usuariosDAO.deleteUsuarios();
		}

		public DataSet getUsuarios()
		{
			return usuariosDAO.getUsuarios();
		}

		public UsuarioVO getUsuario(int idUsuario)
		{
			return usuariosDAO.getUsuario(idUsuario);
		}

		public DataSet getUsuariosCombo()
		{
			return usuariosDAO.getUsuariosCombo();
		}

		public DataSet findUsuarios(String campo, bool numerico, String valor)
		{
			return usuariosDAO.findUsuarios(campo, numerico, valor);
		}

		public bool setUsuario(UsuarioVO usuarioVO)
		{
			return usuariosDAO.setUsuario(usuarioVO);
		}

		public int deleteUsuario(string nif)
		{
			return usuariosDAO.deleteUsuario(nif);
		}

		public bool updateUsuario(string nif, UsuarioVO usuarioVO)
		{
			return usuariosDAO.updateUsuario(nif, usuarioVO);
		}

		// Manager donde se llamará a la función que devuelve un DataSet con los proyectos asociados al Usuario;
		public DataSet getProyectosUsuariosCombo(int id)
		{
			return usuariosDAO.getProyectosUsuariosCombo(id);
		}

		// Manager donde se llamará a la función que devuelve el sueldo del usuario;
		public double getSueldoUsuarios(int id)
		{
			return usuariosDAO.getSueldoUsuarios(id);
		}
	}
}
