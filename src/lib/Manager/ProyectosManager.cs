/*
 * Passes every project operation unchanged to a ProyectosDAO created with the manager. It adds no
 * checks, caching or conversion, so results and exceptions come straight from the DAO.
 */
using System;
using System.Data;
using BrinoVio.lib.dao;
using BrinoVio.lib.vo;

namespace BrinoVio.lib.Manager
{
    class ProyectosManager
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this manager.
        /// </summary>
        private ProyectosDAO proyectosDAO;

        public ProyectosManager()
        {
            proyectosDAO = new ProyectosDAO();
        }

        public Boolean deleteProyectos()
        {
            return proyectosDAO.deleteProyectos();
        }

        public DataSet getProyectos()
        {
            return proyectosDAO.getProyectos();
        }

        public DataSet getProyectosCombo()
        {
            return proyectosDAO.getProyectosCombo();
        }

        public DataSet findProyectos(String campo, bool numerico, String valor)
        {
            return proyectosDAO.findProyectos(campo, numerico, valor);
        }

        public Boolean setProyecto(ProyectoVO proyectoVO)
        {
            return proyectosDAO.setProyecto(proyectoVO);
        }

        public Boolean deleteProyecto(String id)
        {
            return proyectosDAO.deleteProyecto(id);
        }

        public Boolean updateProyecto(int id, ProyectoVO proyVO)
        {
            return proyectosDAO.updateProyecto(id, proyVO);
        }

        public int getIdUltimoProyecto()
        {
            return proyectosDAO.getIdUltimoProyecto();
        }
        /// <summary>
        /// The imputation methods take a project id plus hours and sueldo amounts and pass them on
        /// in the same order; the DAO decides how the stored project figures change.
        /// </summary>
        public Boolean quitarDatosImputaciones(int idpro, double horas, double sueldo)
        {
            return proyectosDAO.quitarDatosImputaciones(idpro,horas,sueldo);
        }

        public Boolean aniadirDatosImputaciones(int idpro, double horas, double sueldo)
        {
            return proyectosDAO.aniadirDatosImputaciones(idpro,horas, sueldo);
        }

        /// <summary>
        /// Takes both the new and the previous hours and sueldo, so the DAO gets old and new
        /// figures together; the order is new hours, old hours, new sueldo, old sueldo.
        /// </summary>
        public Boolean actualizarDatosImputaciones(int idpro, double horas, double horasantes, double sueldo, double sueldoantes)
        {
            return proyectosDAO.actualizarDatosImputaciones(idpro,horas,horasantes,sueldo,sueldoantes);
        }
    }
}
