namespace BrinoVio.bd
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class gesproDataSet : global::System.Data.DataSet
    {
        public partial class UsuariosRow : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string apellidos
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.apellidosColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'apellidos\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.apellidosColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nif
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.nifColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'nif\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.nifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.telefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'telefono\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.telefonoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.mailColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'mail\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.mailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string direccion
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.direccionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'direccion\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.direccionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string localidad
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.localidadColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'localidad\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.localidadColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cp
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.cpColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'cp\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.cpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'provincia\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.provinciaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pais
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.paisColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'pais\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.paisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double sueldo
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableUsuarios.sueldoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'sueldo\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.sueldoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string formacion
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.formacionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'formacion\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.formacionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string informacion
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.informacionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'informacion\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.informacionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id
            {
                get
                {
                    return ((int)(this[this.tableUsuarios.IdColumn]));
                }
                set
                {
                    this[this.tableUsuarios.IdColumn] = value;
                }
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cargo
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUsuarios.cargoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'cargo\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUsuarios.cargoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull()
            {
                return this.IsNull(this.tableUsuarios.nombreColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull()
            {
                this[this.tableUsuarios.nombreColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsapellidosNull()
            {
                return this.IsNull(this.tableUsuarios.apellidosColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetapellidosNull()
            {
                this[this.tableUsuarios.apellidosColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnifNull()
            {
                return this.IsNull(this.tableUsuarios.nifColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnifNull()
            {
                this[this.tableUsuarios.nifColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelefonoNull()
            {
                return this.IsNull(this.tableUsuarios.telefonoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelefonoNull()
            {
                this[this.tableUsuarios.telefonoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull()
            {
                return this.IsNull(this.tableUsuarios.mailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull()
            {
                this[this.tableUsuarios.mailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdireccionNull()
            {
                return this.IsNull(this.tableUsuarios.direccionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdireccionNull()
            {
                this[this.tableUsuarios.direccionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocalidadNull()
            {
                return this.IsNull(this.tableUsuarios.localidadColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocalidadNull()
            {
                this[this.tableUsuarios.localidadColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscpNull()
            {
                return this.IsNull(this.tableUsuarios.cpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcpNull()
            {
                this[this.tableUsuarios.cpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprovinciaNull()
            {
                return this.IsNull(this.tableUsuarios.provinciaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprovinciaNull()
            {
                this[this.tableUsuarios.provinciaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaisNull()
            {
                return this.IsNull(this.tableUsuarios.paisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaisNull()
            {
                this[this.tableUsuarios.paisColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssueldoNull()
            {
                return this.IsNull(this.tableUsuarios.sueldoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsueldoNull()
            {
                this[this.tableUsuarios.sueldoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsformacionNull()
            {
                return this.IsNull(this.tableUsuarios.formacionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetformacionNull()
            {
                this[this.tableUsuarios.formacionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinformacionNull()
            {
                return this.IsNull(this.tableUsuarios.informacionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinformacionNull()
            {
                this[this.tableUsuarios.informacionColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscargoNull()
            {
                return this.IsNull(this.tableUsuarios.cargoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcargoNull()
            {
                this[this.tableUsuarios.cargoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FasesRow[] GetFasesRows()
            {
                return ((FasesRow[])(this.GetChildRows(this.Table.ChildRelations["UsuariosFases"])));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow[] GetProyectosRows()
            {
                return ((ProyectosRow[])(this.GetChildRows(this.Table.ChildRelations["UsuariosProyectos"])));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioRow[] GetTarea_UsuarioRows()
            {
                return ((Tarea_UsuarioRow[])(this.GetChildRows(this.Table.ChildRelations["UsuariosTarea_Usuario"])));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TareasRow[] GetTareasRows()
            {
                return ((TareasRow[])(this.GetChildRows(this.Table.ChildRelations["UsuariosTareas"])));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class consulta_con_FORMATRow : global::System.Data.DataRow
        {
            private consulta_con_FORMATDataTable tableconsulta_con_FORMAT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal consulta_con_FORMATRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableconsulta_con_FORMAT = ((consulta_con_FORMATDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableconsulta_con_FORMAT.idColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyecto
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableconsulta_con_FORMAT.ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyecto\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.ProyectoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fase
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableconsulta_con_FORMAT.FaseColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fase\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.FaseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tarea
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableconsulta_con_FORMAT.TareaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarea\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.TareaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Horas
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableconsulta_con_FORMAT.HorasColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Horas\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.HorasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Fecha_Imputacion
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableconsulta_con_FORMAT.Fecha_ImputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fecha_Imputacion\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.Fecha_ImputacionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Usuario
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableconsulta_con_FORMAT.UsuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Usuario\' in table \'consulta_con_FORMAT\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableconsulta_con_FORMAT.UsuarioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull()
            {
                this[this.tableconsulta_con_FORMAT.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectoNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.ProyectoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectoNull()
            {
                this[this.tableconsulta_con_FORMAT.ProyectoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaseNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.FaseColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaseNull()
            {
                this[this.tableconsulta_con_FORMAT.FaseColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTareaNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.TareaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTareaNull()
            {
                this[this.tableconsulta_con_FORMAT.TareaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHorasNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.HorasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHorasNull()
            {
                this[this.tableconsulta_con_FORMAT.HorasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFecha_ImputacionNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.Fecha_ImputacionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFecha_ImputacionNull()
            {
                this[this.tableconsulta_con_FORMAT.Fecha_ImputacionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsuarioNull()
            {
                return this.IsNull(this.tableconsulta_con_FORMAT.UsuarioColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsuarioNull()
            {
                this[this.tableconsulta_con_FORMAT.UsuarioColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Devolver_datos_imputacionRow : global::System.Data.DataRow
        {
            private Devolver_datos_imputacionDataTable tableDevolver_datos_imputacion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Devolver_datos_imputacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDevolver_datos_imputacion = ((Devolver_datos_imputacionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableDevolver_datos_imputacion.idColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'Devolver_datos_imputacion\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDevolver_datos_imputacion.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdFase
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableDevolver_datos_imputacion.IdFaseColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdFase\' in table \'Devolver_datos_imputacion\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDevolver_datos_imputacion.IdFaseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idTarea
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableDevolver_datos_imputacion.idTareaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'idTarea\' in table \'Devolver_datos_imputacion\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDevolver_datos_imputacion.idTareaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDevolver_datos_imputacion.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'horas\' in table \'Devolver_datos_imputacion\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDevolver_datos_imputacion.horasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_imputacion
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableDevolver_datos_imputacion.fecha_imputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'fecha_imputacion\' in table \'Devolver_datos_imputacion\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDevolver_datos_imputacion.fecha_imputacionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull()
            {
                return this.IsNull(this.tableDevolver_datos_imputacion.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull()
            {
                this[this.tableDevolver_datos_imputacion.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdFaseNull()
            {
                return this.IsNull(this.tableDevolver_datos_imputacion.IdFaseColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdFaseNull()
            {
                this[this.tableDevolver_datos_imputacion.IdFaseColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidTareaNull()
            {
                return this.IsNull(this.tableDevolver_datos_imputacion.idTareaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidTareaNull()
            {
                this[this.tableDevolver_datos_imputacion.idTareaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshorasNull()
            {
                return this.IsNull(this.tableDevolver_datos_imputacion.horasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethorasNull()
            {
                this[this.tableDevolver_datos_imputacion.horasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_imputacionNull()
            {
                return this.IsNull(this.tableDevolver_datos_imputacion.fecha_imputacionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_imputacionNull()
            {
                this[this.tableDevolver_datos_imputacion.fecha_imputacionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class getcomboProyectosUsuarioRow : global::System.Data.DataRow
        {
            private getcomboProyectosUsuarioDataTable tablegetcomboProyectosUsuario;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal getcomboProyectosUsuarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablegetcomboProyectosUsuario = ((getcomboProyectosUsuarioDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idUsuario
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tablegetcomboProyectosUsuario.idUsuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'idUsuario\' in table \'getcomboProyectosUsuario\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablegetcomboProyectosUsuario.idUsuarioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombre
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablegetcomboProyectosUsuario.nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'nombre\' in table \'getcomboProyectosUsuario\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablegetcomboProyectosUsuario.nombreColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidUsuarioNull()
            {
                return this.IsNull(this.tablegetcomboProyectosUsuario.idUsuarioColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidUsuarioNull()
            {
                this[this.tablegetcomboProyectosUsuario.idUsuarioColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull()
            {
                return this.IsNull(this.tablegetcomboProyectosUsuario.nombreColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull()
            {
                this[this.tablegetcomboProyectosUsuario.nombreColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Informe_horas_ProyectoRow : global::System.Data.DataRow
        {
            private Informe_horas_ProyectoDataTable tableInforme_horas_Proyecto;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Informe_horas_ProyectoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableInforme_horas_Proyecto = ((Informe_horas_ProyectoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Usuarios_nombre
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableInforme_horas_Proyecto.Usuarios_nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Usuarios_nombre\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.Usuarios_nombreColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string apellidos
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableInforme_horas_Proyecto.apellidosColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'apellidos\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.apellidosColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fases_nombre
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableInforme_horas_Proyecto.Fases_nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fases_nombre\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.Fases_nombreColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableInforme_horas_Proyecto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'descripcion\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.descripcionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableInforme_horas_Proyecto.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'horas\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.horasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_imputacion
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableInforme_horas_Proyecto.fecha_imputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'fecha_imputacion\' in table \'Informe_horas_Proyecto\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableInforme_horas_Proyecto.fecha_imputacionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsuarios_nombreNull()
            {
                return this.IsNull(this.tableInforme_horas_Proyecto.Usuarios_nombreColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsuarios_nombreNull()
            {
                this[this.tableInforme_horas_Proyecto.Usuarios_nombreColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsapellidosNull()
            {
                return this.IsNull(this.tableInforme_horas_Proyecto.apellidosColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetapellidosNull()
            {
                this[this.tableInforme_horas_Proyecto.apellidosColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFases_nombreNull()
            {
                return this.IsNull(this.tableInforme_horas_Proyecto.Fases_nombreColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFases_nombreNull()
            {
                this[this.tableInforme_horas_Proyecto.Fases_nombreColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull()
            {
                return this.IsNull(this.tableInforme_horas_Proyecto.descripcionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull()
            {
                this[this.tableInforme_horas_Proyecto.descripcionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshorasNull()
            {
                return this.IsNull(this.tableInforme_horas_Proyecto.horasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethorasNull()
            {
                this[this.tableInforme_horas_Proyecto.horasColumn] = global::System.Convert.DBNull;
            }
        }

    }
}

#pragma warning restore 1591
