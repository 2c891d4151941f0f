/*
 * Creates its own FasesDAO and forwards phase searches and the imputation check for a phase to it.
 * Arguments and the returned DataSet are passed through unchanged.
 */
using System;
using System.Data;
using BrinoVio.lib.dao;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa cada operación de fases al FasesDAO sin cambiarla
    /// </summary>
    public class FasesManager
    {
        private FasesDAO fasesDAO;

        public FasesManager()
        {
            fasesDAO = new FasesDAO();
        }

        public DataSet findFases(String campo, bool numerico, String valor)
        {
            return fasesDAO.findFases(campo, numerico, valor);
        }

        public DataSet iFaseTieneImputaciones(int idFase)
        {
            return fasesDAO.iFaseTieneImputaciones(idFase);
        }
    }
}
