/*
 * Holds one task's data as plain get/set properties over private fields, with no checks or
 * conversions, so whatever is set is returned unchanged. It carries the task's estimated hours and
 * cost, the phase it belongs to, the responsible user by id and by name, an action string, and
 * estimated start and end dates kept as text.
 */
using System;

namespace BrinoVio.lib.vo
{
    public class TareaVO
    {
        private int idTarea;
        private String nombre;
        private String descripcion;
        private double horasestim;
        private int idProyectoFase;
        private String accion;
        private int idResp;
        private String usuarioResponsable;
        /// <summary>
        /// The dates are strings, not DateTime, so no format or range is checked here and callers
        /// decide the text layout.
        /// </summary>
        private String fechainiestim;
        private String fechafinestim;
        private double coste_tarea;

        public TareaVO() { }

        public int IdTarea
        {
            set { this.idTarea = value; }
            get { return this.idTarea; }
        }
        public String Nombre
        {
            set { this.nombre = value; }
            get { return this.nombre; }
        }
        public String Descripcion
        {
            set { this.descripcion = value; }
            get { return this.descripcion; }
        }
        public double HorasEstimadas
        {
            set { this.horasestim = value; }
            get { return this.horasestim; }
        }
        public int IdProyectoFase
        {
            set { this.idProyectoFase = value; }
            get { return this.idProyectoFase; }
        }

        public String Accion
        {
            set { this.accion = value; }
            get { return this.accion; }
        }

        public int IdResp
        {
            set { this.idResp = value; }
            get { return this.idResp; }
        }

        public String UsuarioResponsable
        {
            set { this.usuarioResponsable = value; }
            get { return this.usuarioResponsable; }
        }

        public String FechaIniEstim
        {
            set { this.fechainiestim = value; }
            get { return this.fechainiestim; }
        }

        public String FechaFinEstim
        {
            set { this.fechafinestim = value; }
            get { return this.fechafinestim; }
        }
        public double Coste_tarea
        {
            set { this.coste_tarea = value; }
            get { return this.coste_tarea; }
        }
        /// <summary>
        /// Joins the id and the name with a dash, so a task with IdTarea 7 and Nombre "Diseño"
        /// shows as "7 - Diseño", and a null name gives "7 - ".
        /// </summary>
        public override String ToString()
        {
            return this.idTarea + " - " + this.nombre;
        }
    }
}
