namespace BrinoVio.bd {
    using System;

    public partial class QuarevelDataSet : global::System.Data.DataSet {

        public partial class ProyectosRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableProyectos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int usuario {
                get {
                    try {
                        return ((int)(this[this.tableProyectos.usuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'usuario\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.usuarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_ini_estim {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProyectos.fecha_ini_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_ini_estim\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.fecha_ini_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_fin_estim {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProyectos.fecha_fin_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_fin_estim\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.fecha_fin_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas_estim {
                get {
                    try {
                        return ((double)(this[this.tableProyectos.horas_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'horas_estim\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.horas_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double precio_estim {
                get {
                    try {
                        return ((double)(this[this.tableProyectos.precio_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio_estim\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.precio_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_ini_real {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProyectos.fecha_ini_realColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_ini_real\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.fecha_ini_realColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_fin_real {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProyectos.fecha_fin_realColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_fin_real\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.fecha_fin_realColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas_reales {
                get {
                    try {
                        return ((double)(this[this.tableProyectos.horas_realesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'horas_reales\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.horas_realesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double precio_real {
                get {
                    try {
                        return ((double)(this[this.tableProyectos.precio_realColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio_real\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.precio_realColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cliente {
                get {
                    try {
                        return ((int)(this[this.tableProyectos.clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cliente\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientesRow ClientesRow {
                get {
                    return ((ClientesRow)(this.GetParentRow(this.Table.ParentRelations["ClientesProyectos"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ClientesProyectos"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstadoRow EstadoRow {
                get {
                    return ((EstadoRow)(this.GetParentRow(this.Table.ParentRelations["EstadoProyectos"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EstadoProyectos"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsuariosRow UsuariosRow {
                get {
                    return ((UsuariosRow)(this.GetParentRow(this.Table.ParentRelations["UsuariosProyectos"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["UsuariosProyectos"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull() {
                return this.IsNull(this.tableProyectos.nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull() {
                this[this.tableProyectos.nombreColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestadoNull() {
                return this.IsNull(this.tableProyectos.estadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestadoNull() {
                this[this.tableProyectos.estadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableProyectos.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableProyectos.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsusuarioNull() {
                return this.IsNull(this.tableProyectos.usuarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetusuarioNull() {
                this[this.tableProyectos.usuarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_ini_estimNull() {
                return this.IsNull(this.tableProyectos.fecha_ini_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_ini_estimNull() {
                this[this.tableProyectos.fecha_ini_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_fin_estimNull() {
                return this.IsNull(this.tableProyectos.fecha_fin_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_fin_estimNull() {
                this[this.tableProyectos.fecha_fin_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishoras_estimNull() {
                return this.IsNull(this.tableProyectos.horas_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethoras_estimNull() {
                this[this.tableProyectos.horas_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprecio_estimNull() {
                return this.IsNull(this.tableProyectos.precio_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprecio_estimNull() {
                this[this.tableProyectos.precio_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_ini_realNull() {
                return this.IsNull(this.tableProyectos.fecha_ini_realColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_ini_realNull() {
                this[this.tableProyectos.fecha_ini_realColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_fin_realNull() {
                return this.IsNull(this.tableProyectos.fecha_fin_realColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_fin_realNull() {
                this[this.tableProyectos.fecha_fin_realColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishoras_realesNull() {
                return this.IsNull(this.tableProyectos.horas_realesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethoras_realesNull() {
                this[this.tableProyectos.horas_realesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprecio_realNull() {
                return this.IsNull(this.tableProyectos.precio_realColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprecio_realNull() {
                this[this.tableProyectos.precio_realColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclienteNull() {
                return this.IsNull(this.tableProyectos.clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclienteNull() {
                this[this.tableProyectos.clienteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FasesRow[] GetFasesRows() {
                return ((FasesRow[])(base.GetChildRows(this.Table.ChildRelations["ProyectosFases"])));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GastosRow[] GetGastosRows() {
                return ((GastosRow[])(base.GetChildRows(this.Table.ChildRelations["ProyectosGastos"])));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Tarea_UsuarioRow : global::System.Data.DataRow {
            
            private Tarea_UsuarioDataTable tableTarea_Usuario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tarea_UsuarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTarea_Usuario = ((Tarea_UsuarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTarea_Usuario.IdColumn]));
                }
                set {
                    this[this.tableTarea_Usuario.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idTarea {
                get {
                    try {
                        return ((int)(this[this.tableTarea_Usuario.idTareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idTarea\' de la tabla \'Tarea_Usuario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarea_Usuario.idTareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idUsuario {
                get {
                    try {
                        return ((int)(this[this.tableTarea_Usuario.idUsuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idUsuario\' de la tabla \'Tarea_Usuario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarea_Usuario.idUsuarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TareasRow TareasRow {
                get {
                    return ((TareasRow)(this.GetParentRow(this.Table.ParentRelations["TareasTarea_Usuario"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TareasTarea_Usuario"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsuariosRow UsuariosRow {
                get {
                    return ((UsuariosRow)(this.GetParentRow(this.Table.ParentRelations["UsuariosTarea_Usuario"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["UsuariosTarea_Usuario"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidTareaNull() {
                return this.IsNull(this.tableTarea_Usuario.idTareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidTareaNull() {
                this[this.tableTarea_Usuario.idTareaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidUsuarioNull() {
                return this.IsNull(this.tableTarea_Usuario.idUsuarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidUsuarioNull() {
                this[this.tableTarea_Usuario.idUsuarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImputacionRow[] GetImputacionRows() {
                return ((ImputacionRow[])(base.GetChildRows(this.Table.ChildRelations["Tarea_UsuarioImputacion"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TareasRow : global::System.Data.DataRow {
            
            private TareasDataTable tableTareas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TareasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTareas = ((TareasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTareas.IdColumn]));
                }
                set {
                    this[this.tableTareas.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombre {
                get {
                    try {
                        return ((string)(this[this.tableTareas.nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombre\' de la tabla \'Tareas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableTareas.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Tareas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas {
                get {
                    try {
                        return ((double)(this[this.tableTareas.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'horas\' de la tabla \'Tareas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.horasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int proyecto_fase {
                get {
                    try {
                        return ((int)(this[this.tableTareas.proyecto_faseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'proyecto_fase\' de la tabla \'Tareas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.proyecto_faseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FasesRow FasesRow {
                get {
                    return ((FasesRow)(this.GetParentRow(this.Table.ParentRelations["FasesTareas"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FasesTareas"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull() {
                return this.IsNull(this.tableTareas.nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull() {
                this[this.tableTareas.nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableTareas.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableTareas.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshorasNull() {
                return this.IsNull(this.tableTareas.horasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethorasNull() {
                this[this.tableTareas.horasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isproyecto_faseNull() {
                return this.IsNull(this.tableTareas.proyecto_faseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setproyecto_faseNull() {
                this[this.tableTareas.proyecto_faseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioRow[] GetTarea_UsuarioRows() {
                return ((Tarea_UsuarioRow[])(base.GetChildRows(this.Table.ChildRelations["TareasTarea_Usuario"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsuariosRow : global::System.Data.DataRow {
            
            private UsuariosDataTable tableUsuarios;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsuariosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsuarios = ((UsuariosDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombre {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombre\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string apellidos {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.apellidosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'apellidos\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.apellidosColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nif {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.nifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nif\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.nifColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.telefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.telefonoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'mail\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string direccion {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.direccionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'direccion\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.direccionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string localidad {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.localidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'localidad\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.localidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cp {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.cpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cp\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.cpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'provincia\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pais {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.paisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pais\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.paisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double sueldo {
                get {
                    try {
                        return ((double)(this[this.tableUsuarios.sueldoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sueldo\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.sueldoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string formacion {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.formacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'formacion\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.formacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string informacion {
                get {
                    try {
                        return ((string)(this[this.tableUsuarios.informacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'informacion\' de la tabla \'Usuarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.informacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableUsuarios.IdColumn]));
                }
                set {
                    this[this.tableUsuarios.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull() {
                return this.IsNull(this.tableUsuarios.nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull() {
                this[this.tableUsuarios.nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsapellidosNull() {
                return this.IsNull(this.tableUsuarios.apellidosColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetapellidosNull() {
                this[this.tableUsuarios.apellidosColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnifNull() {
                return this.IsNull(this.tableUsuarios.nifColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnifNull() {
                this[this.tableUsuarios.nifColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelefonoNull() {
                return this.IsNull(this.tableUsuarios.telefonoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelefonoNull() {
                this[this.tableUsuarios.telefonoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableUsuarios.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableUsuarios.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdireccionNull() {
                return this.IsNull(this.tableUsuarios.direccionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdireccionNull() {
                this[this.tableUsuarios.direccionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocalidadNull() {
                return this.IsNull(this.tableUsuarios.localidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocalidadNull() {
                this[this.tableUsuarios.localidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscpNull() {
                return this.IsNull(this.tableUsuarios.cpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcpNull() {
                this[this.tableUsuarios.cpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprovinciaNull() {
                return this.IsNull(this.tableUsuarios.provinciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprovinciaNull() {
                this[this.tableUsuarios.provinciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaisNull() {
                return this.IsNull(this.tableUsuarios.paisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaisNull() {
                this[this.tableUsuarios.paisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssueldoNull() {
                return this.IsNull(this.tableUsuarios.sueldoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsueldoNull() {
                this[this.tableUsuarios.sueldoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsformacionNull() {
                return this.IsNull(this.tableUsuarios.formacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetformacionNull() {
                this[this.tableUsuarios.formacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinformacionNull() {
                return this.IsNull(this.tableUsuarios.informacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinformacionNull() {
                this[this.tableUsuarios.informacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow[] GetProyectosRows() {
                return ((ProyectosRow[])(base.GetChildRows(this.Table.ChildRelations["UsuariosProyectos"])));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioRow[] GetTarea_UsuarioRows() {
                return ((Tarea_UsuarioRow[])(base.GetChildRows(this.Table.ChildRelations["UsuariosTarea_Usuario"])));
            }
        }
    }
}

#pragma warning restore 1591
