/*
 * Defines a typed DataSet that holds one table, PrecoRegra, which declares no columns of its own,
 * together with that table's row type. The public constructor creates the table in InitClass and
 * adds it to Tables, all between BeginInit and EndInit. The serialization constructor and Clone
 * instead let the base class rebuild the tables and then call InitVars. InitVars looks the table
 * up again by the name PrecoRegra, so the typed field points at the table this instance actually
 * holds. The table creates every row as a PrecoRegraRow through NewRowFromBuilder.
 */
#pragma warning disable 1591
namespace wcGmcTabelaPreco.TabelaPreco {
    
    
    /// <summary>
    /// DataSet tipado do serviço TabelaPreco (wcGmc) que a consulta de preços e regras declara.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsTabelaPreco")]
    public partial class dsTabelaPreco : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed reference to the table kept in Tables; InitClass sets it on construction and
        /// InitVars resets it after deserialization or cloning, leaving it null when no table of
        /// that name is found.
        /// </summary>
        private PrecoRegraDataTable tablePrecoRegra;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsTabelaPreco() {
            // The setup runs between BeginInit and EndInit so the property changes and the table
            // added in InitClass are applied as part of initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsTabelaPreco(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The base constructor has already restored the tables from the serialized data, so
            // only the typed field needs to be bound to them here.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrecoRegraDataTable PrecoRegra {
            get {
                return this.tablePrecoRegra;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsTabelaPreco cln = ((dsTabelaPreco)(base.Clone()));
            // Rebinds the clone's typed field to the table in the clone's own Tables collection.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The cast throws if a table named PrecoRegra exists but is of another type; when none
            // exists the field becomes null and the nested InitVars is skipped.
            this.tablePrecoRegra = ((PrecoRegraDataTable)(base.Tables["PrecoRegra"]));
            if ((this.tablePrecoRegra != null)) {
                this.tablePrecoRegra.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsTabelaPreco";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsTabelaPreco.xsd";
            this.EnforceConstraints = true;
            this.tablePrecoRegra = new PrecoRegraDataTable();
            base.Tables.Add(this.tablePrecoRegra);
        }
        
        /// <summary>
        /// As regras de preço (a tela só declara a fonte).
        /// </summary>
        [global::System.Serializable()]
        public partial class PrecoRegraDataTable : global::System.Data.TypedTableBase<PrecoRegraRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrecoRegraDataTable() {
                // The name is set before InitClass so the table already carries the name that the
                // DataSet's InitVars searches for.
                this.TableName = "PrecoRegra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PrecoRegraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrecoRegraDataTable cln = ((PrecoRegraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable.Clone and similar copy operations call this to get a new table of this
                // typed class rather than a plain DataTable.
                return new PrecoRegraDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every new row of this table is built here as a PrecoRegraRow, the same type that
                // GetRowType reports.
                return new PrecoRegraRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrecoRegraRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PrecoRegra.
        /// </summary>
        public partial class PrecoRegraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor is internal, so code outside the assembly gets rows only through the
            /// table's row builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrecoRegraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
#pragma warning restore 1591
