/*
 * Describes, in code, the single-table DataSet of the Laudo service, holding name/value pairs
 * (Parametro, Valor) as string columns. The outer class creates its table on construction, and it
 * re-binds its typed field by table name after deserialization or Clone. The table class does the
 * same for its column fields and makes the table produce ComponenteLaudoParametrosRow objects. The
 * row class reads Valor through the table's cached column. That chain only works if InitVars has
 * run after the base class rebuilt the tables and columns.
 */
#pragma warning disable 1591
namespace dorreBex.Laudo {
    
    
    /// <summary>
    /// DataSet tipado do serviço Laudo: os parâmetros (medidas normais) dos componentes do laudo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsLaudo")]
    public partial class dsLaudo : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached typed reference to the single table. It is set by InitClass on normal
        /// construction and by InitVars after deserialization or Clone.
        /// </summary>
        private ComponenteLaudoParametrosDataTable tableComponenteLaudoParametros;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsLaudo() {
            // BeginInit/EndInit bracket the schema setup in InitClass, so the table is added as
            // part of one initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization path: InitClass is not run here, so InitVars must find the table by name
        /// in whatever the base constructor restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsLaudo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ComponenteLaudoParametrosDataTable ComponenteLaudoParametros {
            get {
                // Returns null if InitVars found no table named "ComponenteLaudoParametros".
                return this.tableComponenteLaudoParametros;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The copied table inside the clone is a different object from this one's, so the
            // clone's typed field is re-pointed at it.
            dsLaudo cln = ((dsLaudo)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup name must equal the TableName set in the table's constructor, or the
            // field ends up null.
            this.tableComponenteLaudoParametros = ((ComponenteLaudoParametrosDataTable)(base.Tables["ComponenteLaudoParametros"]));
            // The null check lets a DataSet without this table still deserialize or clone, leaving
            // the property null instead of throwing.
            if ((this.tableComponenteLaudoParametros != null)) {
                this.tableComponenteLaudoParametros.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsLaudo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsLaudo.xsd";
            // Constraints are enforced on the whole DataSet, though InitClass itself defines none.
            this.EnforceConstraints = true;
            this.tableComponenteLaudoParametros = new ComponenteLaudoParametrosDataTable();
            base.Tables.Add(this.tableComponenteLaudoParametros);
        }
        
        /// <summary>
        /// Os parâmetros de um componente do laudo: o nome (Parametro) e o valor (Valor), que os painéis de eco leem.
        /// </summary>
        [global::System.Serializable()]
        public partial class ComponenteLaudoParametrosDataTable : global::System.Data.TypedTableBase<ComponenteLaudoParametrosRow> {
            
            /// <summary>
            /// Column fields, filled by InitClass on construction or found by name in InitVars
            /// after deserialization or Clone.
            /// </summary>
            private global::System.Data.DataColumn columnParametro;
            
            private global::System.Data.DataColumn columnValor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ComponenteLaudoParametrosDataTable() {
                // The name is set before the columns are built, because dsLaudo.InitVars finds the
                // table by this exact string.
                this.TableName = "ComponenteLaudoParametros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The columns come from the serialized data, so InitVars looks them up by name instead
            /// of creating them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ComponenteLaudoParametrosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValorColumn {
                get {
                    // Used by the row's Valor getter to index the row without a name lookup.
                    return this.columnValor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ComponenteLaudoParametrosRow this[int index] {
                get {
                    // The cast holds because NewRowFromBuilder makes every row of this table a
                    // ComponenteLaudoParametrosRow; an index outside Rows throws.
                    return ((ComponenteLaudoParametrosRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // As in dsLaudo.Clone, the column fields must be re-bound to the clone's own
                // DataColumn objects.
                ComponenteLaudoParametrosDataTable cln = ((ComponenteLaudoParametrosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class calls this when it needs a fresh empty table of the same type, so
                // copies stay typed.
                return new ComponenteLaudoParametrosDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Name lookups return null for an absent column, and that null then shows up later
                // in the row getter.
                this.columnParametro = base.Columns["Parametro"];
                this.columnValor = base.Columns["Valor"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Both columns are nullable strings with no expression and are written as XML
                // elements; column order here is Parametro, then Valor.
                this.columnParametro = new global::System.Data.DataColumn("Parametro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParametro);
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Hooks NewRow and loading so that every row is typed, which the casts in the
                // indexer and the row rely on.
                return new ComponenteLaudoParametrosRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ComponenteLaudoParametrosRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ComponenteLaudoParametros.
        /// </summary>
        public partial class ComponenteLaudoParametrosRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal constructor: rows are created only by the table through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ComponenteLaudoParametrosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            private ComponenteLaudoParametrosDataTable tableComponenteLaudoParametros {
                get {
                    // The cast is valid only while the row belongs to a
                    // ComponenteLaudoParametrosDataTable.
                    return ((ComponenteLaudoParametrosDataTable)(this.Table));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Valor {
                get {
                    // An unset Valor holds DBNull, and the string cast then fails; for example,
                    // reading Valor on a new row without assigning it throws
                    // StrongTypingException.
                    try {
                        return ((string)(this[this.tableComponenteLaudoParametros.ValorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valor\' in table \'ComponenteLaudoParametros\' is DBNull.", e);
                    }
                }
            }
        }
    }
}
