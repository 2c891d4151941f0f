#pragma warning disable 1591

namespace BrinoVio.bd {
    
    
    public partial class gesproDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ImputacionRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas {
                get {
                    try {
                        return ((double)(this[this.tableImputacion.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'horas\' in table \'Imputacion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImputacion.horasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha_imputacion {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableImputacion.fecha_imputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fecha_imputacion\' in table \'Imputacion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImputacion.fecha_imputacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioRow Tarea_UsuarioRow {
                get {
                    return ((Tarea_UsuarioRow)(this.GetParentRow(this.Table.ParentRelations["Tarea_UsuarioImputacion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Tarea_UsuarioImputacion"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidimputacionNull() {
                return this.IsNull(this.tableImputacion.idimputacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidimputacionNull() {
                this[this.tableImputacion.idimputacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshorasNull() {
                return this.IsNull(this.tableImputacion.horasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethorasNull() {
                this[this.tableImputacion.horasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfecha_imputacionNull() {
                return this.IsNull(this.tableImputacion.fecha_imputacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfecha_imputacionNull() {
                this[this.tableImputacion.fecha_imputacionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Informe_Costes_Proyecto_EstimadoRow : global::System.Data.DataRow {
            
            private Informe_Costes_Proyecto_EstimadoDataTable tableInforme_Costes_Proyecto_Estimado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Informe_Costes_Proyecto_EstimadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInforme_Costes_Proyecto_Estimado = ((Informe_Costes_Proyecto_EstimadoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyectos_nombre {
                get {
                    try {
                        return ((string)(this[this.tableInforme_Costes_Proyecto_Estimado.Proyectos_nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyectos_nombre\' in table \'Informe_Costes_Proyecto_Estimado" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.Proyectos_nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fases_nombre {
                get {
                    try {
                        return ((string)(this[this.tableInforme_Costes_Proyecto_Estimado.Fases_nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fases_nombre\' in table \'Informe_Costes_Proyecto_Estimado" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.Fases_nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tareas_nombre {
                get {
                    try {
                        return ((string)(this[this.tableInforme_Costes_Proyecto_Estimado.Tareas_nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tareas_nombre\' in table \'Informe_Costes_Proyecto_Estimado" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.Tareas_nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double horas {
                get {
                    try {
                        return ((double)(this[this.tableInforme_Costes_Proyecto_Estimado.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'horas\' in table \'Informe_Costes_Proyecto_Estimado\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.horasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableInforme_Costes_Proyecto_Estimado.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'Informe_Costes_Proyecto_Estimado\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double coste_tarea {
                get {
                    try {
                        return ((double)(this[this.tableInforme_Costes_Proyecto_Estimado.coste_tareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coste_tarea\' in table \'Informe_Costes_Proyecto_Estimado" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInforme_Costes_Proyecto_Estimado.coste_tareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectos_nombreNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.Proyectos_nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectos_nombreNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.Proyectos_nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFases_nombreNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.Fases_nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFases_nombreNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.Fases_nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTareas_nombreNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.Tareas_nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTareas_nombreNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.Tareas_nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshorasNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.horasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethorasNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.horasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoste_tareaNull() {
                return this.IsNull(this.tableInforme_Costes_Proyecto_Estimado.coste_tareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcoste_tareaNull() {
                this[this.tableInforme_Costes_Proyecto_Estimado.coste_tareaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InformeProyEstadoDatosCosteEstimadoTareaRow : global::System.Data.DataRow {
            
            private InformeProyEstadoDatosCosteEstimadoTareaDataTable tableInformeProyEstadoDatosCosteEstimadoTarea;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InformeProyEstadoDatosCosteEstimadoTareaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInformeProyEstadoDatosCosteEstimadoTarea = ((InformeProyEstadoDatosCosteEstimadoTareaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idEstado {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idEstadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idEstado\' in table \'InformeProyEstadoDatosCosteEstimadoTar" +
                                "ea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idEstadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Estado {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.EstadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Estado\' in table \'InformeProyEstadoDatosCosteEstimadoTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.EstadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProyecto {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idProyecto\' in table \'InformeProyEstadoDatosCosteEstimad" +
                                "oTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyecto {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyecto\' in table \'InformeProyEstadoDatosCosteEstimadoTa" +
                                "rea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIF {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.CIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIF\' in table \'InformeProyEstadoDatosCosteEstimadoTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.CIFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cliente {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cliente\' in table \'InformeProyEstadoDatosCosteEstimadoTa" +
                                "rea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ClienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Responsable {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ResponsableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Responsable\' in table \'InformeProyEstadoDatosCosteEstimad" +
                                "oTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ResponsableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Precio_Proyecto {
                get {
                    try {
                        return ((double)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.Precio_ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Precio_Proyecto\' in table \'InformeProyEstadoDatosCosteEs" +
                                "timadoTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.Precio_ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'InformeProyEstadoDatosCosteEstimadoTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumaDecoste_tarea {
                get {
                    try {
                        return ((double)(this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.SumaDecoste_tareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumaDecoste_tarea\' in table \'InformeProyEstadoDatosCos" +
                                "teEstimadoTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.SumaDecoste_tareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidEstadoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.idEstadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidEstadoNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idEstadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEstadoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.EstadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEstadoNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.EstadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.idProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.idProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIFNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.CIFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIFNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.CIFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClienteNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.ClienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClienteNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ClienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResponsableNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.ResponsableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResponsableNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.ResponsableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrecio_ProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.Precio_ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrecio_ProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.Precio_ProyectoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumaDecoste_tareaNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteEstimadoTarea.SumaDecoste_tareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumaDecoste_tareaNull() {
                this[this.tableInformeProyEstadoDatosCosteEstimadoTarea.SumaDecoste_tareaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InformeProyEstadoDatosCosteRealTareaRow : global::System.Data.DataRow {
            
            private InformeProyEstadoDatosCosteRealTareaDataTable tableInformeProyEstadoDatosCosteRealTarea;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InformeProyEstadoDatosCosteRealTareaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInformeProyEstadoDatosCosteRealTarea = ((InformeProyEstadoDatosCosteRealTareaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idEstado {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteRealTarea.idEstadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idEstado\' in table \'InformeProyEstadoDatosCosteRealTarea" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.idEstadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Estado {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteRealTarea.EstadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Estado\' in table \'InformeProyEstadoDatosCosteRealTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.EstadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProyecto {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteRealTarea.idProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idProyecto\' in table \'InformeProyEstadoDatosCosteRealTa" +
                                "rea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.idProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Proyecto {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteRealTarea.ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Proyecto\' in table \'InformeProyEstadoDatosCosteRealTar" +
                                "ea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIF {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteRealTarea.CIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIF\' in table \'InformeProyEstadoDatosCosteRealTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.CIFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cliente {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteRealTarea.ClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cliente\' in table \'InformeProyEstadoDatosCosteRealTare" +
                                "a\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.ClienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Responsable {
                get {
                    try {
                        return ((string)(this[this.tableInformeProyEstadoDatosCosteRealTarea.ResponsableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Responsable\' in table \'InformeProyEstadoDatosCosteReal" +
                                "Tarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.ResponsableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Precio_Proyecto {
                get {
                    try {
                        return ((double)(this[this.tableInformeProyEstadoDatosCosteRealTarea.Precio_ProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Precio_Proyecto\' in table \'InformeProyEstadoDatosCoste" +
                                "RealTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.Precio_ProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableInformeProyEstadoDatosCosteRealTarea.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'InformeProyEstadoDatosCosteRealTarea\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SumaDecoste_tarea {
                get {
                    try {
                        return ((double)(this[this.tableInformeProyEstadoDatosCosteRealTarea.SumaDecoste_tareaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumaDecoste_tarea\' in table \'InformeProyEstadoDatosCost" +
                                "eRealTarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.SumaDecoste_tareaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double coste_real {
                get {
                    try {
                        return ((double)(this[this.tableInformeProyEstadoDatosCosteRealTarea.coste_realColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coste_real\' in table \'InformeProyEstadoDatosCosteReal" +
                                "Tarea\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInformeProyEstadoDatosCosteRealTarea.coste_realColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidEstadoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.idEstadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidEstadoNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.idEstadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEstadoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.EstadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEstadoNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.EstadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.idProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.idProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.ProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIFNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.CIFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIFNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.CIFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClienteNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.ClienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClienteNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.ClienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResponsableNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.ResponsableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResponsableNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.ResponsableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrecio_ProyectoNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.Precio_ProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrecio_ProyectoNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.Precio_ProyectoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumaDecoste_tareaNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.SumaDecoste_tareaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumaDecoste_tareaNull() {
                this[this.tableInformeProyEstadoDatosCosteRealTarea.SumaDecoste_tareaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoste_realNull() {
                return this.IsNull(this.tableInformeProyEstadoDatosCosteRealTarea.coste_realColumn);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public gesproDataSet() {
            this.DataSetName = "gesproDataSet";
            this.Tables.Add(new ProyectosDataTable());
            this.Tables.Add(new rptCoste_ProyectoDataTable());
            this.Tables.Add(new rptHorasImpuatadasUsuarioProyectoFechaDataTable());
            this.Tables.Add(new Tarea_UsuarioDataTable());
            this.Tables.Add(new TareasDataTable());
            this.Tables.Add(new UsuariosDataTable());
            this.Tables.Add(new consulta_con_FORMATDataTable());
            this.Tables.Add(new Devolver_datos_imputacionDataTable());
            this.Tables.Add(new getcomboProyectosUsuarioDataTable());
            this.Tables.Add(new Informe_horas_ProyectoDataTable());
            this.Tables.Add(new ImputacionDataTable());
            this.Tables.Add(new Informe_Costes_Proyecto_EstimadoDataTable());
            this.Tables.Add(new InformeProyEstadoDatosCosteEstimadoTareaDataTable());
            this.Tables.Add(new InformeProyEstadoDatosCosteRealTareaDataTable());
            this.Tables.Add(new FasesDataTable());
            this.Tables.Add(new GastosDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosProyectos", this.Tables["Usuarios"].Columns["Id"], this.Tables["Proyectos"].Columns["usuario"], false));
            this.Relations.Add(new global::System.Data.DataRelation("ProyectosFases", this.Tables["Proyectos"].Columns["Id"], this.Tables["Fases"].Columns["idProyecto"], false));
            this.Relations.Add(new global::System.Data.DataRelation("ProyectosGastos", this.Tables["Proyectos"].Columns["Id"], this.Tables["Gastos"].Columns["idProyecto"], false));
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosFases", this.Tables["Usuarios"].Columns["Id"], this.Tables["Fases"].Columns["idResponsable"], false));
            this.Relations.Add(new global::System.Data.DataRelation("FasesTareas", this.Tables["Fases"].Columns["Id"], this.Tables["Tareas"].Columns["proyecto_fase"], false));
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosTareas", this.Tables["Usuarios"].Columns["Id"], this.Tables["Tareas"].Columns["idResponsable"], false));
            this.Relations.Add(new global::System.Data.DataRelation("TareasTarea_Usuario", this.Tables["Tareas"].Columns["Id"], this.Tables["Tarea_Usuario"].Columns["idTarea"], false));
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosTarea_Usuario", this.Tables["Usuarios"].Columns["Id"], this.Tables["Tarea_Usuario"].Columns["idUsuario"], false));
            this.Relations.Add(new global::System.Data.DataRelation("Tarea_UsuarioImputacion", this.Tables["Tarea_Usuario"].Columns["Id"], this.Tables["Imputacion"].Columns["idimputacion"], false));
        }

        public partial class ProyectosRow : global::System.Data.DataRow {

            private ProyectosDataTable tableProyectos;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProyectosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProyectos = ((ProyectosDataTable)(this.Table));
            }
        }

        public partial class ProyectosDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosDataTable() {
                this.TableName = "Proyectos";
                this.fecha_ini_realColumn = this.Columns.Add("fecha_ini_real", typeof(global::System.DateTime));
                this.fecha_fin_realColumn = this.Columns.Add("fecha_fin_real", typeof(global::System.DateTime));
                this.horas_realesColumn = this.Columns.Add("horas_reales", typeof(double));
                this.precio_realColumn = this.Columns.Add("precio_real", typeof(double));
                this.clienteColumn = this.Columns.Add("cliente", typeof(int));
                this.usuarioColumn = this.Columns.Add("usuario", typeof(int));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
            }

            public global::System.Data.DataColumn fecha_ini_realColumn { get; private set; }
            public global::System.Data.DataColumn fecha_fin_realColumn { get; private set; }
            public global::System.Data.DataColumn horas_realesColumn { get; private set; }
            public global::System.Data.DataColumn precio_realColumn { get; private set; }
            public global::System.Data.DataColumn clienteColumn { get; private set; }
            public global::System.Data.DataColumn usuarioColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProyectosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProyectosRow);
            }
        }

        public partial class rptCoste_ProyectoDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptCoste_ProyectoDataTable() {
                this.TableName = "rptCoste_Proyecto";
                this.ProyectoColumn = this.Columns.Add("Proyecto", typeof(string));
                this.FaseColumn = this.Columns.Add("Fase", typeof(string));
                this.TareaColumn = this.Columns.Add("Tarea", typeof(string));
                this.Horas_EstimadasColumn = this.Columns.Add("Horas_Estimadas", typeof(double));
                this.Horas_ImputadasColumn = this.Columns.Add("Horas_Imputadas", typeof(double));
                this.NombreColumn = this.Columns.Add("Nombre", typeof(string));
                this.CosteColumn = this.Columns.Add("Coste", typeof(double));
                this.Precio_HoraColumn = this.Columns.Add("Precio_Hora", typeof(double));
                this.coste_tareaColumn = this.Columns.Add("coste_tarea", typeof(double));
            }

            public global::System.Data.DataColumn ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn FaseColumn { get; private set; }
            public global::System.Data.DataColumn TareaColumn { get; private set; }
            public global::System.Data.DataColumn Horas_EstimadasColumn { get; private set; }
            public global::System.Data.DataColumn Horas_ImputadasColumn { get; private set; }
            public global::System.Data.DataColumn NombreColumn { get; private set; }
            public global::System.Data.DataColumn CosteColumn { get; private set; }
            public global::System.Data.DataColumn Precio_HoraColumn { get; private set; }
            public global::System.Data.DataColumn coste_tareaColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptCoste_ProyectoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(rptCoste_ProyectoRow);
            }
        }

        public partial class rptHorasImpuatadasUsuarioProyectoFechaDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptHorasImpuatadasUsuarioProyectoFechaDataTable() {
                this.TableName = "rptHorasImpuatadasUsuarioProyectoFecha";
                this.idColumn = this.Columns.Add("id", typeof(int));
                this.ProyectoColumn = this.Columns.Add("Proyecto", typeof(string));
                this.FaseColumn = this.Columns.Add("Fase", typeof(string));
                this.TareaColumn = this.Columns.Add("Tarea", typeof(string));
                this.HorasColumn = this.Columns.Add("Horas", typeof(double));
                this.Fecha_ImputacionColumn = this.Columns.Add("Fecha_Imputacion", typeof(global::System.DateTime));
                this.UsuarioColumn = this.Columns.Add("Usuario", typeof(string));
            }

            public global::System.Data.DataColumn idColumn { get; private set; }
            public global::System.Data.DataColumn ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn FaseColumn { get; private set; }
            public global::System.Data.DataColumn TareaColumn { get; private set; }
            public global::System.Data.DataColumn HorasColumn { get; private set; }
            public global::System.Data.DataColumn Fecha_ImputacionColumn { get; private set; }
            public global::System.Data.DataColumn UsuarioColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptHorasImpuatadasUsuarioProyectoFechaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(rptHorasImpuatadasUsuarioProyectoFechaRow);
            }
        }

        public partial class Tarea_UsuarioDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tarea_UsuarioDataTable() {
                this.TableName = "Tarea_Usuario";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.idTareaColumn = this.Columns.Add("idTarea", typeof(int));
                this.idUsuarioColumn = this.Columns.Add("idUsuario", typeof(int));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn idTareaColumn { get; private set; }
            public global::System.Data.DataColumn idUsuarioColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Tarea_UsuarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Tarea_UsuarioRow);
            }
        }

        public partial class TareasDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TareasDataTable() {
                this.TableName = "Tareas";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
                this.descripcionColumn = this.Columns.Add("descripcion", typeof(string));
                this.horasColumn = this.Columns.Add("horas", typeof(double));
                this.proyecto_faseColumn = this.Columns.Add("proyecto_fase", typeof(int));
                this.idResponsableColumn = this.Columns.Add("idResponsable", typeof(int));
                this.fecha_ini_estimColumn = this.Columns.Add("fecha_ini_estim", typeof(global::System.DateTime));
                this.fecha_fin_estimColumn = this.Columns.Add("fecha_fin_estim", typeof(global::System.DateTime));
                this.coste_tareaColumn = this.Columns.Add("coste_tarea", typeof(double));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn proyecto_faseColumn { get; private set; }
            public global::System.Data.DataColumn idResponsableColumn { get; private set; }
            public global::System.Data.DataColumn fecha_ini_estimColumn { get; private set; }
            public global::System.Data.DataColumn fecha_fin_estimColumn { get; private set; }
            public global::System.Data.DataColumn coste_tareaColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TareasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TareasRow);
            }
        }

        public partial class UsuariosDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsuariosDataTable() {
                this.TableName = "Usuarios";
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
                this.apellidosColumn = this.Columns.Add("apellidos", typeof(string));
                this.nifColumn = this.Columns.Add("nif", typeof(string));
                this.telefonoColumn = this.Columns.Add("telefono", typeof(string));
                this.mailColumn = this.Columns.Add("mail", typeof(string));
                this.direccionColumn = this.Columns.Add("direccion", typeof(string));
                this.localidadColumn = this.Columns.Add("localidad", typeof(string));
                this.cpColumn = this.Columns.Add("cp", typeof(string));
                this.provinciaColumn = this.Columns.Add("provincia", typeof(string));
                this.paisColumn = this.Columns.Add("pais", typeof(string));
                this.sueldoColumn = this.Columns.Add("sueldo", typeof(double));
                this.formacionColumn = this.Columns.Add("formacion", typeof(string));
                this.informacionColumn = this.Columns.Add("informacion", typeof(string));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.cargoColumn = this.Columns.Add("cargo", typeof(string));
            }

            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn apellidosColumn { get; private set; }
            public global::System.Data.DataColumn nifColumn { get; private set; }
            public global::System.Data.DataColumn telefonoColumn { get; private set; }
            public global::System.Data.DataColumn mailColumn { get; private set; }
            public global::System.Data.DataColumn direccionColumn { get; private set; }
            public global::System.Data.DataColumn localidadColumn { get; private set; }
            public global::System.Data.DataColumn cpColumn { get; private set; }
            public global::System.Data.DataColumn provinciaColumn { get; private set; }
            public global::System.Data.DataColumn paisColumn { get; private set; }
            public global::System.Data.DataColumn sueldoColumn { get; private set; }
            public global::System.Data.DataColumn formacionColumn { get; private set; }
            public global::System.Data.DataColumn informacionColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn cargoColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsuariosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UsuariosRow);
            }
        }

        public partial class consulta_con_FORMATDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public consulta_con_FORMATDataTable() {
                this.TableName = "consulta_con_FORMAT";
                this.idColumn = this.Columns.Add("id", typeof(int));
                this.ProyectoColumn = this.Columns.Add("Proyecto", typeof(string));
                this.FaseColumn = this.Columns.Add("Fase", typeof(string));
                this.TareaColumn = this.Columns.Add("Tarea", typeof(string));
                this.HorasColumn = this.Columns.Add("Horas", typeof(double));
                this.Fecha_ImputacionColumn = this.Columns.Add("Fecha_Imputacion", typeof(global::System.DateTime));
                this.UsuarioColumn = this.Columns.Add("Usuario", typeof(string));
            }

            public global::System.Data.DataColumn idColumn { get; private set; }
            public global::System.Data.DataColumn ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn FaseColumn { get; private set; }
            public global::System.Data.DataColumn TareaColumn { get; private set; }
            public global::System.Data.DataColumn HorasColumn { get; private set; }
            public global::System.Data.DataColumn Fecha_ImputacionColumn { get; private set; }
            public global::System.Data.DataColumn UsuarioColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new consulta_con_FORMATRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(consulta_con_FORMATRow);
            }
        }

        public partial class Devolver_datos_imputacionDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Devolver_datos_imputacionDataTable() {
                this.TableName = "Devolver_datos_imputacion";
                this.idColumn = this.Columns.Add("id", typeof(int));
                this.IdFaseColumn = this.Columns.Add("IdFase", typeof(int));
                this.idTareaColumn = this.Columns.Add("idTarea", typeof(int));
                this.horasColumn = this.Columns.Add("horas", typeof(double));
                this.fecha_imputacionColumn = this.Columns.Add("fecha_imputacion", typeof(global::System.DateTime));
            }

            public global::System.Data.DataColumn idColumn { get; private set; }
            public global::System.Data.DataColumn IdFaseColumn { get; private set; }
            public global::System.Data.DataColumn idTareaColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn fecha_imputacionColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Devolver_datos_imputacionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Devolver_datos_imputacionRow);
            }
        }

        public partial class getcomboProyectosUsuarioDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public getcomboProyectosUsuarioDataTable() {
                this.TableName = "getcomboProyectosUsuario";
                this.idUsuarioColumn = this.Columns.Add("idUsuario", typeof(int));
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
            }

            public global::System.Data.DataColumn idUsuarioColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new getcomboProyectosUsuarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(getcomboProyectosUsuarioRow);
            }
        }

        public partial class Informe_horas_ProyectoDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Informe_horas_ProyectoDataTable() {
                this.TableName = "Informe_horas_Proyecto";
                this.Usuarios_nombreColumn = this.Columns.Add("Usuarios_nombre", typeof(string));
                this.apellidosColumn = this.Columns.Add("apellidos", typeof(string));
                this.Fases_nombreColumn = this.Columns.Add("Fases_nombre", typeof(string));
                this.descripcionColumn = this.Columns.Add("descripcion", typeof(string));
                this.horasColumn = this.Columns.Add("horas", typeof(double));
                this.fecha_imputacionColumn = this.Columns.Add("fecha_imputacion", typeof(global::System.DateTime));
            }

            public global::System.Data.DataColumn Usuarios_nombreColumn { get; private set; }
            public global::System.Data.DataColumn apellidosColumn { get; private set; }
            public global::System.Data.DataColumn Fases_nombreColumn { get; private set; }
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn fecha_imputacionColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Informe_horas_ProyectoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Informe_horas_ProyectoRow);
            }
        }

        public partial class ImputacionRow : global::System.Data.DataRow {

            private ImputacionDataTable tableImputacion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImputacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableImputacion = ((ImputacionDataTable)(this.Table));
            }
        }

        public partial class ImputacionDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImputacionDataTable() {
                this.TableName = "Imputacion";
                this.horasColumn = this.Columns.Add("horas", typeof(double));
                this.fecha_imputacionColumn = this.Columns.Add("fecha_imputacion", typeof(global::System.DateTime));
                this.idimputacionColumn = this.Columns.Add("idimputacion", typeof(int));
            }

            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn fecha_imputacionColumn { get; private set; }
            public global::System.Data.DataColumn idimputacionColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ImputacionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ImputacionRow);
            }
        }

        public partial class Informe_Costes_Proyecto_EstimadoDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Informe_Costes_Proyecto_EstimadoDataTable() {
                this.TableName = "Informe_Costes_Proyecto_Estimado";
                this.Proyectos_nombreColumn = this.Columns.Add("Proyectos_nombre", typeof(string));
                this.Fases_nombreColumn = this.Columns.Add("Fases_nombre", typeof(string));
                this.Tareas_nombreColumn = this.Columns.Add("Tareas_nombre", typeof(string));
                this.horasColumn = this.Columns.Add("horas", typeof(double));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.coste_tareaColumn = this.Columns.Add("coste_tarea", typeof(double));
            }

            public global::System.Data.DataColumn Proyectos_nombreColumn { get; private set; }
            public global::System.Data.DataColumn Fases_nombreColumn { get; private set; }
            public global::System.Data.DataColumn Tareas_nombreColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn coste_tareaColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Informe_Costes_Proyecto_EstimadoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Informe_Costes_Proyecto_EstimadoRow);
            }
        }

        public partial class InformeProyEstadoDatosCosteEstimadoTareaDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InformeProyEstadoDatosCosteEstimadoTareaDataTable() {
                this.TableName = "InformeProyEstadoDatosCosteEstimadoTarea";
                this.idEstadoColumn = this.Columns.Add("idEstado", typeof(int));
                this.EstadoColumn = this.Columns.Add("Estado", typeof(string));
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
                this.ProyectoColumn = this.Columns.Add("Proyecto", typeof(string));
                this.CIFColumn = this.Columns.Add("CIF", typeof(string));
                this.ClienteColumn = this.Columns.Add("Cliente", typeof(string));
                this.ResponsableColumn = this.Columns.Add("Responsable", typeof(string));
                this.Precio_ProyectoColumn = this.Columns.Add("Precio_Proyecto", typeof(double));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.SumaDecoste_tareaColumn = this.Columns.Add("SumaDecoste_tarea", typeof(double));
            }

            public global::System.Data.DataColumn idEstadoColumn { get; private set; }
            public global::System.Data.DataColumn EstadoColumn { get; private set; }
            public global::System.Data.DataColumn idProyectoColumn { get; private set; }
            public global::System.Data.DataColumn ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn CIFColumn { get; private set; }
            public global::System.Data.DataColumn ClienteColumn { get; private set; }
            public global::System.Data.DataColumn ResponsableColumn { get; private set; }
            public global::System.Data.DataColumn Precio_ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn SumaDecoste_tareaColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InformeProyEstadoDatosCosteEstimadoTareaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(InformeProyEstadoDatosCosteEstimadoTareaRow);
            }
        }

        public partial class InformeProyEstadoDatosCosteRealTareaDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InformeProyEstadoDatosCosteRealTareaDataTable() {
                this.TableName = "InformeProyEstadoDatosCosteRealTarea";
                this.idEstadoColumn = this.Columns.Add("idEstado", typeof(int));
                this.EstadoColumn = this.Columns.Add("Estado", typeof(string));
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
                this.ProyectoColumn = this.Columns.Add("Proyecto", typeof(string));
                this.CIFColumn = this.Columns.Add("CIF", typeof(string));
                this.ClienteColumn = this.Columns.Add("Cliente", typeof(string));
                this.ResponsableColumn = this.Columns.Add("Responsable", typeof(string));
                this.Precio_ProyectoColumn = this.Columns.Add("Precio_Proyecto", typeof(double));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.SumaDecoste_tareaColumn = this.Columns.Add("SumaDecoste_tarea", typeof(double));
                this.coste_realColumn = this.Columns.Add("coste_real", typeof(double));
            }

            public global::System.Data.DataColumn idEstadoColumn { get; private set; }
            public global::System.Data.DataColumn EstadoColumn { get; private set; }
            public global::System.Data.DataColumn idProyectoColumn { get; private set; }
            public global::System.Data.DataColumn ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn CIFColumn { get; private set; }
            public global::System.Data.DataColumn ClienteColumn { get; private set; }
            public global::System.Data.DataColumn ResponsableColumn { get; private set; }
            public global::System.Data.DataColumn Precio_ProyectoColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn SumaDecoste_tareaColumn { get; private set; }
            public global::System.Data.DataColumn coste_realColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InformeProyEstadoDatosCosteRealTareaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(InformeProyEstadoDatosCosteRealTareaRow);
            }
        }

        public class FasesRow : global::System.Data.DataRow {

            private FasesDataTable tableFases;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FasesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFases = ((FasesDataTable)(this.Table));
            }
        }

        public partial class FasesDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FasesDataTable() {
                this.TableName = "Fases";
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
                this.idResponsableColumn = this.Columns.Add("idResponsable", typeof(int));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
            }

            public global::System.Data.DataColumn idProyectoColumn { get; private set; }
            public global::System.Data.DataColumn idResponsableColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FasesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FasesRow);
            }
        }

        public class GastosRow : global::System.Data.DataRow {

            private GastosDataTable tableGastos;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GastosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGastos = ((GastosDataTable)(this.Table));
            }
        }

        public partial class GastosDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GastosDataTable() {
                this.TableName = "Gastos";
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
            }

            public global::System.Data.DataColumn idProyectoColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GastosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GastosRow);
            }
        }
    }
}

#pragma warning restore 1591
