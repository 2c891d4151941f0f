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
    }
}

#pragma warning restore 1591
