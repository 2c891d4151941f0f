namespace BrinoVio.bd {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class gesproDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProyectosRow : global::System.Data.DataRow {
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
                return ((FasesRow[])(this.GetChildRows(this.Table.ChildRelations["ProyectosFases"])));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GastosRow[] GetGastosRows() {
                return ((GastosRow[])(this.GetChildRows(this.Table.ChildRelations["ProyectosGastos"])));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptCoste_ProyectoRow : global::System.Data.DataRow {
            
            private rptCoste_ProyectoDataTable tablerptCoste_Proyecto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptCoste_ProyectoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptCoste_Proyecto = ((rptCoste_ProyectoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyecto {
                get {
                    try {
                        return ((string)(this[this.tablerptCoste_Proyecto.ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyecto\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fase {
                get {
                    try {
                        return ((string)(this[this.tablerptCoste_Proyecto.FaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fase\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.FaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tarea {
                get {
                    try {
                        return ((string)(this[this.tablerptCoste_Proyecto.TareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarea\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.TareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Horas_Estimadas {
                get {
                    try {
                        return ((double)(this[this.tablerptCoste_Proyecto.Horas_EstimadasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Horas_Estimadas\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.Horas_EstimadasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Horas_Imputadas {
                get {
                    try {
                        return ((double)(this[this.tablerptCoste_Proyecto.Horas_ImputadasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Horas_Imputadas\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.Horas_ImputadasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nombre {
                get {
                    try {
                        return ((string)(this[this.tablerptCoste_Proyecto.NombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nombre\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.NombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Coste {
                get {
                    try {
                        return ((double)(this[this.tablerptCoste_Proyecto.CosteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Coste\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.CosteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Precio_Hora {
                get {
                    try {
                        return ((double)(this[this.tablerptCoste_Proyecto.Precio_HoraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Precio_Hora\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.Precio_HoraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double coste_tarea {
                get {
                    try {
                        return ((double)(this[this.tablerptCoste_Proyecto.coste_tareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coste_tarea\' in table \'rptCoste_Proyecto\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptCoste_Proyecto.coste_tareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectoNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectoNull() {
                this[this.tablerptCoste_Proyecto.ProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaseNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.FaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaseNull() {
                this[this.tablerptCoste_Proyecto.FaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTareaNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.TareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTareaNull() {
                this[this.tablerptCoste_Proyecto.TareaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHoras_EstimadasNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.Horas_EstimadasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHoras_EstimadasNull() {
                this[this.tablerptCoste_Proyecto.Horas_EstimadasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHoras_ImputadasNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.Horas_ImputadasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHoras_ImputadasNull() {
                this[this.tablerptCoste_Proyecto.Horas_ImputadasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNombreNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.NombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNombreNull() {
                this[this.tablerptCoste_Proyecto.NombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCosteNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.CosteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCosteNull() {
                this[this.tablerptCoste_Proyecto.CosteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrecio_HoraNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.Precio_HoraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrecio_HoraNull() {
                this[this.tablerptCoste_Proyecto.Precio_HoraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoste_tareaNull() {
                return this.IsNull(this.tablerptCoste_Proyecto.coste_tareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcoste_tareaNull() {
                this[this.tablerptCoste_Proyecto.coste_tareaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptHorasImpuatadasUsuarioProyectoFechaRow : global::System.Data.DataRow {
            
            private rptHorasImpuatadasUsuarioProyectoFechaDataTable tablerptHorasImpuatadasUsuarioProyectoFecha;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptHorasImpuatadasUsuarioProyectoFechaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptHorasImpuatadasUsuarioProyectoFecha = ((rptHorasImpuatadasUsuarioProyectoFechaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'rptHorasImpuatadasUsuarioProyectoFecha\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyecto {
                get {
                    try {
                        return ((string)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyecto\' in table \'rptHorasImpuatadasUsuarioProyectoFecha" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fase {
                get {
                    try {
                        return ((string)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.FaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fase\' in table \'rptHorasImpuatadasUsuarioProyectoFecha\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.FaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tarea {
                get {
                    try {
                        return ((string)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.TareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarea\' in table \'rptHorasImpuatadasUsuarioProyectoFecha\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.TareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Horas {
                get {
                    try {
                        return ((double)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.HorasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Horas\' in table \'rptHorasImpuatadasUsuarioProyectoFecha\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.HorasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Fecha_Imputacion {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.Fecha_ImputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fecha_Imputacion\' in table \'rptHorasImpuatadasUsuarioProye" +
                                "ctoFecha\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.Fecha_ImputacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Usuario {
                get {
                    try {
                        return ((string)(this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.UsuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Usuario\' in table \'rptHorasImpuatadasUsuarioProyectoFecha" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.UsuarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectoNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectoNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.ProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaseNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.FaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaseNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.FaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTareaNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.TareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTareaNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.TareaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHorasNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.HorasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHorasNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.HorasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFecha_ImputacionNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.Fecha_ImputacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFecha_ImputacionNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.Fecha_ImputacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsuarioNull() {
                return this.IsNull(this.tablerptHorasImpuatadasUsuarioProyectoFecha.UsuarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsuarioNull() {
                this[this.tablerptHorasImpuatadasUsuarioProyectoFecha.UsuarioColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Tarea_UsuarioRow : global::System.Data.DataRow {
            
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
                        throw new global::System.Data.StrongTypingException("The value for column \'idTarea\' in table \'Tarea_Usuario\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'idUsuario\' in table \'Tarea_Usuario\' is DBNull.", e);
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
                return ((ImputacionRow[])(this.GetChildRows(this.Table.ChildRelations["Tarea_UsuarioImputacion"])));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TareasRow : global::System.Data.DataRow {
            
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
                        throw new global::System.Data.StrongTypingException("The value for column \'nombre\' in table \'Tareas\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'descripcion\' in table \'Tareas\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'horas\' in table \'Tareas\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'proyecto_fase\' in table \'Tareas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.proyecto_faseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idResponsable {
                get {
                    try {
                        return ((int)(this[this.tableTareas.idResponsableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idResponsable\' in table \'Tareas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.idResponsableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_ini_estim {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTareas.fecha_ini_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fecha_ini_estim\' in table \'Tareas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.fecha_ini_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_fin_estim {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTareas.fecha_fin_estimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fecha_fin_estim\' in table \'Tareas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.fecha_fin_estimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double coste_tarea {
                get {
                    try {
                        return ((double)(this[this.tableTareas.coste_tareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coste_tarea\' in table \'Tareas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTareas.coste_tareaColumn] = value;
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
            public UsuariosRow UsuariosRow {
                get {
                    return ((UsuariosRow)(this.GetParentRow(this.Table.ParentRelations["UsuariosTareas"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["UsuariosTareas"]);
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
            public bool IsidResponsableNull() {
                return this.IsNull(this.tableTareas.idResponsableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidResponsableNull() {
                this[this.tableTareas.idResponsableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_ini_estimNull() {
                return this.IsNull(this.tableTareas.fecha_ini_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_ini_estimNull() {
                this[this.tableTareas.fecha_ini_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_fin_estimNull() {
                return this.IsNull(this.tableTareas.fecha_fin_estimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_fin_estimNull() {
                this[this.tableTareas.fecha_fin_estimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoste_tareaNull() {
                return this.IsNull(this.tableTareas.coste_tareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcoste_tareaNull() {
                this[this.tableTareas.coste_tareaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioRow[] GetTarea_UsuarioRows() {
                return ((Tarea_UsuarioRow[])(this.GetChildRows(this.Table.ChildRelations["TareasTarea_Usuario"])));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UsuariosRow : global::System.Data.DataRow {
            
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
                        throw new global::System.Data.StrongTypingException("The value for column \'nombre\' in table \'Usuarios\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsuarios.nombreColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
