#pragma warning disable 1591

namespace BrinoVio.bd {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class QuarevelDataSet : global::System.Data.DataSet {
        
        public partial class ClientesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string direccion {
                get {
                    try {
                        return ((string)(this[this.tableClientes.direccionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'direccion\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.direccionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cp {
                get {
                    try {
                        return ((string)(this[this.tableClientes.cpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cp\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.cpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string poblacion {
                get {
                    try {
                        return ((string)(this[this.tableClientes.poblacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'poblacion\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.poblacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tableClientes.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'provincia\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pais {
                get {
                    try {
                        return ((string)(this[this.tableClientes.paisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pais\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.paisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono1 {
                get {
                    try {
                        return ((string)(this[this.tableClientes.telefono1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono1\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.telefono1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono2 {
                get {
                    try {
                        return ((string)(this[this.tableClientes.telefono2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono2\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.telefono2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tableClientes.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fax\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.faxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableClientes.mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'mail\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string web {
                get {
                    try {
                        return ((string)(this[this.tableClientes.webColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'web\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.webColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personacont {
                get {
                    try {
                        return ((string)(this[this.tableClientes.personacontColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'personacont\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.personacontColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string apecont {
                get {
                    try {
                        return ((string)(this[this.tableClientes.apecontColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'apecont\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.apecontColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono1cont {
                get {
                    try {
                        return ((string)(this[this.tableClientes.telefono1contColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono1cont\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.telefono1contColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono2cont {
                get {
                    try {
                        return ((string)(this[this.tableClientes.telefono2contColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono2cont\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.telefono2contColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cargo {
                get {
                    try {
                        return ((string)(this[this.tableClientes.cargoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cargo\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.cargoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mailcont {
                get {
                    try {
                        return ((string)(this[this.tableClientes.mailcontColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'mailcont\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.mailcontColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string observaciones {
                get {
                    try {
                        return ((string)(this[this.tableClientes.observacionesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'observaciones\' de la tabla \'Clientes\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientes.observacionesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableClientes.IdColumn]));
                }
                set {
                    this[this.tableClientes.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Israzon_socialNull() {
                return this.IsNull(this.tableClientes.razon_socialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrazon_socialNull() {
                this[this.tableClientes.razon_socialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull() {
                return this.IsNull(this.tableClientes.nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull() {
                this[this.tableClientes.nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscifNull() {
                return this.IsNull(this.tableClientes.cifColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcifNull() {
                this[this.tableClientes.cifColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectorNull() {
                return this.IsNull(this.tableClientes.sectorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectorNull() {
                this[this.tableClientes.sectorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdireccionNull() {
                return this.IsNull(this.tableClientes.direccionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdireccionNull() {
                this[this.tableClientes.direccionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscpNull() {
                return this.IsNull(this.tableClientes.cpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcpNull() {
                this[this.tableClientes.cpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspoblacionNull() {
                return this.IsNull(this.tableClientes.poblacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpoblacionNull() {
                this[this.tableClientes.poblacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprovinciaNull() {
                return this.IsNull(this.tableClientes.provinciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprovinciaNull() {
                this[this.tableClientes.provinciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaisNull() {
                return this.IsNull(this.tableClientes.paisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaisNull() {
                this[this.tableClientes.paisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono1Null() {
                return this.IsNull(this.tableClientes.telefono1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono1Null() {
                this[this.tableClientes.telefono1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono2Null() {
                return this.IsNull(this.tableClientes.telefono2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono2Null() {
                this[this.tableClientes.telefono2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tableClientes.faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tableClientes.faxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableClientes.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableClientes.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswebNull() {
                return this.IsNull(this.tableClientes.webColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwebNull() {
                this[this.tableClientes.webColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonacontNull() {
                return this.IsNull(this.tableClientes.personacontColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonacontNull() {
                this[this.tableClientes.personacontColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsapecontNull() {
                return this.IsNull(this.tableClientes.apecontColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetapecontNull() {
                this[this.tableClientes.apecontColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono1contNull() {
                return this.IsNull(this.tableClientes.telefono1contColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono1contNull() {
                this[this.tableClientes.telefono1contColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono2contNull() {
                return this.IsNull(this.tableClientes.telefono2contColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono2contNull() {
                this[this.tableClientes.telefono2contColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscargoNull() {
                return this.IsNull(this.tableClientes.cargoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcargoNull() {
                this[this.tableClientes.cargoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailcontNull() {
                return this.IsNull(this.tableClientes.mailcontColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailcontNull() {
                this[this.tableClientes.mailcontColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobservacionesNull() {
                return this.IsNull(this.tableClientes.observacionesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobservacionesNull() {
                this[this.tableClientes.observacionesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow[] GetProyectosRows() {
                return ((ProyectosRow[])(this.GetChildRows(this.Table.ChildRelations["ClientesProyectos"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EstadoRow : global::System.Data.DataRow {
            
            private EstadoDataTable tableEstado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstado = ((EstadoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableEstado.IdColumn]));
                }
                set {
                    this[this.tableEstado.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estado {
                get {
                    try {
                        return ((string)(this[this.tableEstado.estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado\' de la tabla \'Estado\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEstado.estadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestadoNull() {
                return this.IsNull(this.tableEstado.estadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestadoNull() {
                this[this.tableEstado.estadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow[] GetProyectosRows() {
                return ((ProyectosRow[])(this.GetChildRows(this.Table.ChildRelations["EstadoProyectos"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FasesRow : global::System.Data.DataRow {
            
            private FasesDataTable tableFases;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FasesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFases = ((FasesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableFases.IdColumn]));
                }
                set {
                    this[this.tableFases.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombre {
                get {
                    try {
                        return ((string)(this[this.tableFases.nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombre\' de la tabla \'Fases\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableFases.nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableFases.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Fases\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableFases.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProyecto {
                get {
                    try {
                        return ((int)(this[this.tableFases.idProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idProyecto\' de la tabla \'Fases\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableFases.idProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow ProyectosRow {
                get {
                    return ((ProyectosRow)(this.GetParentRow(this.Table.ParentRelations["ProyectosFases"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ProyectosFases"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreNull() {
                return this.IsNull(this.tableFases.nombreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreNull() {
                this[this.tableFases.nombreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableFases.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableFases.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProyectoNull() {
                return this.IsNull(this.tableFases.idProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProyectoNull() {
                this[this.tableFases.idProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TareasRow[] GetTareasRows() {
                return ((TareasRow[])(this.GetChildRows(this.Table.ChildRelations["FasesTareas"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GastosRow : global::System.Data.DataRow {
            
            private GastosDataTable tableGastos;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GastosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGastos = ((GastosDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableGastos.IdColumn]));
                }
                set {
                    this[this.tableGastos.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string concepto {
                get {
                    try {
                        return ((string)(this[this.tableGastos.conceptoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'concepto\' de la tabla \'Gastos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGastos.conceptoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double valor {
                get {
                    try {
                        return ((double)(this[this.tableGastos.valorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'valor\' de la tabla \'Gastos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGastos.valorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableGastos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Gastos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGastos.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProyecto {
                get {
                    try {
                        return ((int)(this[this.tableGastos.idProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idProyecto\' de la tabla \'Gastos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGastos.idProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosRow ProyectosRow {
                get {
                    return ((ProyectosRow)(this.GetParentRow(this.Table.ParentRelations["ProyectosGastos"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ProyectosGastos"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconceptoNull() {
                return this.IsNull(this.tableGastos.conceptoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconceptoNull() {
                this[this.tableGastos.conceptoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalorNull() {
                return this.IsNull(this.tableGastos.valorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalorNull() {
                this[this.tableGastos.valorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableGastos.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableGastos.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProyectoNull() {
                return this.IsNull(this.tableGastos.idProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProyectoNull() {
                this[this.tableGastos.idProyectoColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ImputacionRow : global::System.Data.DataRow {
            
            private ImputacionDataTable tableImputacion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImputacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableImputacion = ((ImputacionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableImputacion.IdColumn]));
                }
                set {
                    this[this.tableImputacion.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idimputacion {
                get {
                    try {
                        return ((int)(this[this.tableImputacion.idimputacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idimputacion\' de la tabla \'Imputacion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableImputacion.idimputacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int horas {
                get {
                    try {
                        return ((int)(this[this.tableImputacion.horasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'horas\' de la tabla \'Imputacion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableImputacion.horasColumn] = value;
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
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Proyecto_FaseRow : global::System.Data.DataRow {
            
            private Proyecto_FaseDataTable tableProyecto_Fase;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Proyecto_FaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProyecto_Fase = ((Proyecto_FaseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableProyecto_Fase.IdColumn]));
                }
                set {
                    this[this.tableProyecto_Fase.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProyecto {
                get {
                    try {
                        return ((int)(this[this.tableProyecto_Fase.idProyectoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idProyecto\' de la tabla \'Proyecto_Fase\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyecto_Fase.idProyectoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idFase {
                get {
                    try {
                        return ((int)(this[this.tableProyecto_Fase.idFaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'idFase\' de la tabla \'Proyecto_Fase\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyecto_Fase.idFaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProyectoNull() {
                return this.IsNull(this.tableProyecto_Fase.idProyectoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProyectoNull() {
                this[this.tableProyecto_Fase.idProyectoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidFaseNull() {
                return this.IsNull(this.tableProyecto_Fase.idFaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidFaseNull() {
                this[this.tableProyecto_Fase.idFaseColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProyectosRow : global::System.Data.DataRow {
            
            private ProyectosDataTable tableProyectos;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProyectosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProyectos = ((ProyectosDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableProyectos.IdColumn]));
                }
                set {
                    this[this.tableProyectos.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombre {
                get {
                    try {
                        return ((string)(this[this.tableProyectos.nombreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombre\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.nombreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int estado {
                get {
                    try {
                        return ((int)(this[this.tableProyectos.estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado\' de la tabla \'Proyectos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProyectos.estadoColumn] = value;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public QuarevelDataSet() {
            this.DataSetName = "QuarevelDataSet";
            this.Tables.Add(new ProyectosDataTable());
            this.Tables.Add(new Tarea_UsuarioDataTable());
            this.Tables.Add(new TareasDataTable());
            this.Tables.Add(new UsuariosDataTable());
            this.Tables.Add(new ClientesDataTable());
            this.Tables.Add(new EstadoDataTable());
            this.Tables.Add(new FasesDataTable());
            this.Tables.Add(new GastosDataTable());
            this.Tables.Add(new ImputacionDataTable());
            this.Tables.Add(new Proyecto_FaseDataTable());
            this.Relations.Add(new global::System.Data.DataRelation("ClientesProyectos", this.Tables["Clientes"].Columns["Id"], this.Tables["Proyectos"].Columns["cliente"], false));
            this.Relations.Add(new global::System.Data.DataRelation("EstadoProyectos", this.Tables["Estado"].Columns["Id"], this.Tables["Proyectos"].Columns["estado"], false));
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosProyectos", this.Tables["Usuarios"].Columns["Id"], this.Tables["Proyectos"].Columns["usuario"], false));
            this.Relations.Add(new global::System.Data.DataRelation("ProyectosFases", this.Tables["Proyectos"].Columns["Id"], this.Tables["Fases"].Columns["idProyecto"], false));
            this.Relations.Add(new global::System.Data.DataRelation("ProyectosGastos", this.Tables["Proyectos"].Columns["Id"], this.Tables["Gastos"].Columns["idProyecto"], false));
            this.Relations.Add(new global::System.Data.DataRelation("FasesTareas", this.Tables["Fases"].Columns["Id"], this.Tables["Tareas"].Columns["proyecto_fase"], false));
            this.Relations.Add(new global::System.Data.DataRelation("TareasTarea_Usuario", this.Tables["Tareas"].Columns["Id"], this.Tables["Tarea_Usuario"].Columns["idTarea"], false));
            this.Relations.Add(new global::System.Data.DataRelation("UsuariosTarea_Usuario", this.Tables["Usuarios"].Columns["Id"], this.Tables["Tarea_Usuario"].Columns["idUsuario"], false));
            this.Relations.Add(new global::System.Data.DataRelation("Tarea_UsuarioImputacion", this.Tables["Tarea_Usuario"].Columns["Id"], this.Tables["Imputacion"].Columns["idimputacion"], false));
        }

        public partial class ProyectosDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProyectosDataTable() {
                this.TableName = "Proyectos";
                this.descripcionColumn = this.Columns.Add("descripcion", typeof(string));
                this.usuarioColumn = this.Columns.Add("usuario", typeof(int));
                this.fecha_ini_estimColumn = this.Columns.Add("fecha_ini_estim", typeof(global::System.DateTime));
                this.fecha_fin_estimColumn = this.Columns.Add("fecha_fin_estim", typeof(global::System.DateTime));
                this.horas_estimColumn = this.Columns.Add("horas_estim", typeof(double));
                this.precio_estimColumn = this.Columns.Add("precio_estim", typeof(double));
                this.fecha_ini_realColumn = this.Columns.Add("fecha_ini_real", typeof(global::System.DateTime));
                this.fecha_fin_realColumn = this.Columns.Add("fecha_fin_real", typeof(global::System.DateTime));
                this.horas_realesColumn = this.Columns.Add("horas_reales", typeof(double));
                this.precio_realColumn = this.Columns.Add("precio_real", typeof(double));
                this.clienteColumn = this.Columns.Add("cliente", typeof(int));
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
                this.estadoColumn = this.Columns.Add("estado", typeof(int));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
            }

            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn usuarioColumn { get; private set; }
            public global::System.Data.DataColumn fecha_ini_estimColumn { get; private set; }
            public global::System.Data.DataColumn fecha_fin_estimColumn { get; private set; }
            public global::System.Data.DataColumn horas_estimColumn { get; private set; }
            public global::System.Data.DataColumn precio_estimColumn { get; private set; }
            public global::System.Data.DataColumn fecha_ini_realColumn { get; private set; }
            public global::System.Data.DataColumn fecha_fin_realColumn { get; private set; }
            public global::System.Data.DataColumn horas_realesColumn { get; private set; }
            public global::System.Data.DataColumn precio_realColumn { get; private set; }
            public global::System.Data.DataColumn clienteColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn estadoColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProyectosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProyectosRow);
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
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }
            public global::System.Data.DataColumn proyecto_faseColumn { get; private set; }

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

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsuariosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UsuariosRow);
            }
        }

        public partial class ClientesRow : global::System.Data.DataRow {

            private ClientesDataTable tableClientes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClientes = ((ClientesDataTable)(this.Table));
            }
        }

        public partial class ClientesDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientesDataTable() {
                this.TableName = "Clientes";
                this.direccionColumn = this.Columns.Add("direccion", typeof(string));
                this.cpColumn = this.Columns.Add("cp", typeof(string));
                this.poblacionColumn = this.Columns.Add("poblacion", typeof(string));
                this.provinciaColumn = this.Columns.Add("provincia", typeof(string));
                this.paisColumn = this.Columns.Add("pais", typeof(string));
                this.telefono1Column = this.Columns.Add("telefono1", typeof(string));
                this.telefono2Column = this.Columns.Add("telefono2", typeof(string));
                this.faxColumn = this.Columns.Add("fax", typeof(string));
                this.mailColumn = this.Columns.Add("mail", typeof(string));
                this.webColumn = this.Columns.Add("web", typeof(string));
                this.personacontColumn = this.Columns.Add("personacont", typeof(string));
                this.apecontColumn = this.Columns.Add("apecont", typeof(string));
                this.telefono1contColumn = this.Columns.Add("telefono1cont", typeof(string));
                this.telefono2contColumn = this.Columns.Add("telefono2cont", typeof(string));
                this.cargoColumn = this.Columns.Add("cargo", typeof(string));
                this.mailcontColumn = this.Columns.Add("mailcont", typeof(string));
                this.observacionesColumn = this.Columns.Add("observaciones", typeof(string));
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.razon_socialColumn = this.Columns.Add("razon_social", typeof(string));
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
                this.cifColumn = this.Columns.Add("cif", typeof(string));
                this.sectorColumn = this.Columns.Add("sector", typeof(string));
            }

            public global::System.Data.DataColumn direccionColumn { get; private set; }
            public global::System.Data.DataColumn cpColumn { get; private set; }
            public global::System.Data.DataColumn poblacionColumn { get; private set; }
            public global::System.Data.DataColumn provinciaColumn { get; private set; }
            public global::System.Data.DataColumn paisColumn { get; private set; }
            public global::System.Data.DataColumn telefono1Column { get; private set; }
            public global::System.Data.DataColumn telefono2Column { get; private set; }
            public global::System.Data.DataColumn faxColumn { get; private set; }
            public global::System.Data.DataColumn mailColumn { get; private set; }
            public global::System.Data.DataColumn webColumn { get; private set; }
            public global::System.Data.DataColumn personacontColumn { get; private set; }
            public global::System.Data.DataColumn apecontColumn { get; private set; }
            public global::System.Data.DataColumn telefono1contColumn { get; private set; }
            public global::System.Data.DataColumn telefono2contColumn { get; private set; }
            public global::System.Data.DataColumn cargoColumn { get; private set; }
            public global::System.Data.DataColumn mailcontColumn { get; private set; }
            public global::System.Data.DataColumn observacionesColumn { get; private set; }
            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn razon_socialColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn cifColumn { get; private set; }
            public global::System.Data.DataColumn sectorColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ClientesRow);
            }
        }

        public partial class EstadoDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstadoDataTable() {
                this.TableName = "Estado";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.estadoColumn = this.Columns.Add("estado", typeof(string));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn estadoColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstadoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EstadoRow);
            }
        }

        public partial class FasesDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FasesDataTable() {
                this.TableName = "Fases";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.nombreColumn = this.Columns.Add("nombre", typeof(string));
                this.descripcionColumn = this.Columns.Add("descripcion", typeof(string));
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn idProyectoColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FasesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FasesRow);
            }
        }

        public partial class GastosDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GastosDataTable() {
                this.TableName = "Gastos";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.conceptoColumn = this.Columns.Add("concepto", typeof(string));
                this.valorColumn = this.Columns.Add("valor", typeof(double));
                this.descripcionColumn = this.Columns.Add("descripcion", typeof(string));
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn conceptoColumn { get; private set; }
            public global::System.Data.DataColumn valorColumn { get; private set; }
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            public global::System.Data.DataColumn idProyectoColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GastosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GastosRow);
            }
        }

        public partial class ImputacionDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImputacionDataTable() {
                this.TableName = "Imputacion";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.idimputacionColumn = this.Columns.Add("idimputacion", typeof(int));
                this.horasColumn = this.Columns.Add("horas", typeof(int));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn idimputacionColumn { get; private set; }
            public global::System.Data.DataColumn horasColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ImputacionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ImputacionRow);
            }
        }

        public partial class Proyecto_FaseDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Proyecto_FaseDataTable() {
                this.TableName = "Proyecto_Fase";
                this.IdColumn = this.Columns.Add("Id", typeof(int));
                this.idProyectoColumn = this.Columns.Add("idProyecto", typeof(int));
                this.idFaseColumn = this.Columns.Add("idFase", typeof(int));
            }

            public global::System.Data.DataColumn IdColumn { get; private set; }
            public global::System.Data.DataColumn idProyectoColumn { get; private set; }
            public global::System.Data.DataColumn idFaseColumn { get; private set; }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Proyecto_FaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Proyecto_FaseRow);
            }
        }
    }
}

#pragma warning restore 1591
