/*
 * Builds a typed DataSet that holds one table of string pairs, Dominio and Descricao, with no key
 * or constraint on either column. The DataSet and its table each build their schema once in
 * InitClass, called from the public constructor. After deserialization or Clone, InitVars rebinds
 * their cached field references by name, so the fields point at the objects this instance holds.
 * Rows add no typed members, so callers read both values through the DataRow indexer by column
 * name.
 */
#pragma warning disable 1591
namespace wcFenmetroTabelaPreco.TabelaPreco {
    
    
    /// <summary>
    /// DataSet tipado dos indicadores: os domínios que o controle do acréscimo escolhe.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsIpIndicador")]
    public partial class dsIpIndicador : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the single table. InitClass sets it when the schema is built, and
        /// InitVars sets it after deserialization or cloning. It is null if no table named
        /// IpIndicador exists at that point.
        /// </summary>
        private IpIndicadorDataTable tableIpIndicador;
        
        /// <summary>
        /// Wraps schema construction in BeginInit and EndInit, so the table is added as one
        /// initialization step before the DataSet is used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsIpIndicador() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization path: the base constructor restores the contents, and InitVars then
        /// binds tableIpIndicador to the restored table by name instead of creating a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsIpIndicador(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IpIndicadorDataTable IpIndicador {
            get {
                return this.tableIpIndicador;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new dsIpIndicador. InitVars then points the copy's
        /// field at the table the copy actually holds, found by name, so the IpIndicador property
        /// of the clone returns the clone's own table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsIpIndicador cln = ((dsIpIndicador)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Looks the table up by the exact name IpIndicador and, when it is found, lets it rebind
        /// its column fields. If the table were renamed, the field would stay null and that step
        /// would be skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableIpIndicador = ((IpIndicadorDataTable)(base.Tables["IpIndicador"]));
            if ((this.tableIpIndicador != null)) {
                this.tableIpIndicador.InitVars();
            }
        }
        
        /// <summary>
        /// EnforceConstraints is on, but IpIndicador declares no constraints, so duplicate or null
        /// Dominio values are accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsIpIndicador";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsIpIndicador.xsd";
            this.EnforceConstraints = true;
            this.tableIpIndicador = new IpIndicadorDataTable();
            base.Tables.Add(this.tableIpIndicador);
        }
        
        /// <summary>
        /// Um domínio de indicador e sua descrição.
        /// </summary>
        [global::System.Serializable()]
        public partial class IpIndicadorDataTable : global::System.Data.TypedTableBase<IpIndicadorRow> {
            
            /// <summary>
            /// Column references that InitVars rebinds by name. Both columns are nullable strings
            /// with no default value.
            /// </summary>
            private global::System.Data.DataColumn columnDominio;
            
            private global::System.Data.DataColumn columnDescricao;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IpIndicadorDataTable() {
                this.TableName = "IpIndicador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the columns, and InitVars rebinds the two column
            /// fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected IpIndicadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the copy's column fields at its
            /// own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                IpIndicadorDataTable cln = ((IpIndicadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh instance of the same type, as during
            /// Clone, so copies remain IpIndicadorDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IpIndicadorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDominio = base.Columns["Dominio"];
                this.columnDescricao = base.Columns["Descricao"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDominio = new global::System.Data.DataColumn("Dominio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominio);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
            }
            
            /// <summary>
            /// Makes every row this table creates an IpIndicadorRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IpIndicadorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IpIndicadorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de IpIndicador.
        /// </summary>
        public partial class IpIndicadorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Rows are built only by the table through NewRowFromBuilder. Values are read as
            /// row["Dominio"] and row["Descricao"].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IpIndicadorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
#pragma warning restore 1591
