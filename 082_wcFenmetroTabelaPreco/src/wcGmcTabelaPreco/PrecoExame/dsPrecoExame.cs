/*
 * Defines a typed DataSet with one table, CalcularPrecoExame, whose sixteen columns hold the price
 * of an exam for each convênio and plano. The public constructors build the schema in InitClass,
 * between BeginInit and EndInit. The deserialization constructors and Clone take a different path:
 * they do not run InitClass. Instead InitVars looks up the table and columns by name in the
 * collections the base class already filled, and stores them in the typed fields. The table
 * overrides NewRowFromBuilder and GetRowType, so every row it creates is a CalcularPrecoExameRow.
 */
#pragma warning disable 1591
namespace wcGmcTabelaPreco.PrecoExame {
    
    
    /// <summary>
    /// DataSet tipado do serviço PrecoExame: o preço calculado de cada exame por convênio e plano.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPrecoExame")]
    public partial class dsPrecoExame : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the only table of the set. It is set by InitClass for a new instance and by
        /// InitVars after deserialization or Clone, and stays null if no table named
        /// CalcularPrecoExame is present.
        /// </summary>
        private CalcularPrecoExameDataTable tableCalcularPrecoExame;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPrecoExame() {
            // BeginInit and EndInit keep the DataSet in initialization mode while InitClass adds
            // the table.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPrecoExame(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // InitClass is not called here, so the typed field can only come from a table the base
            // constructor placed in Tables under the name CalcularPrecoExame.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CalcularPrecoExameDataTable CalcularPrecoExame {
            get {
                // Returns the cached field without a lookup, so it is null whenever InitVars found
                // no table with that name.
                return this.tableCalcularPrecoExame;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPrecoExame cln = ((dsPrecoExame)(base.Clone()));
            // base.Clone gives a new set with its own tables, and InitVars points the copy's typed
            // field at the copy's table. Without this call, the copy's CalcularPrecoExame property
            // would not reach the copy's own table.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup goes by name, so it must match the TableName set in the table's
            // constructor; a missing table yields null rather than an exception.
            this.tableCalcularPrecoExame = ((CalcularPrecoExameDataTable)(base.Tables["CalcularPrecoExame"]));
            if ((this.tableCalcularPrecoExame != null)) {
                // Refreshes the column fields too, since they are also cached references that
                // deserialization or cloning does not restore.
                this.tableCalcularPrecoExame.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPrecoExame";
            this.Prefix = "";
            // This namespace goes into the XML the set writes and reads.
            this.Namespace = "http://tempuri.org/dsPrecoExame.xsd";
            this.EnforceConstraints = true;
            this.tableCalcularPrecoExame = new CalcularPrecoExameDataTable();
            base.Tables.Add(this.tableCalcularPrecoExame);
        }
        
        /// <summary>
        /// O preço de um exame para um convênio e plano: a quantidade de CH e o valor do CH, com a origem de cada um, o valor e o acréscimo.
        /// </summary>
        [global::System.Serializable()]
        public partial class CalcularPrecoExameDataTable : global::System.Data.TypedTableBase<CalcularPrecoExameRow> {
            
            /// <summary>
            /// Each column field caches its DataColumn so typed code needs no lookup by name. All
            /// sixteen are filled together, by InitClass or by InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnidconvenio;
            
            private global::System.Data.DataColumn columnidplano;
            
            private global::System.Data.DataColumn columndescricaoconvenio;
            
            private global::System.Data.DataColumn columndescricaoplano;
            
            private global::System.Data.DataColumn columnidexame;
            
            private global::System.Data.DataColumn columndescricaoexame;
            
            private global::System.Data.DataColumn columnidtabela;
            
            private global::System.Data.DataColumn columndescricaotabela;
            
            private global::System.Data.DataColumn columncodigoexame;
            
            private global::System.Data.DataColumn columnorigemqtdech;
            
            private global::System.Data.DataColumn columnqtdech;
            
            private global::System.Data.DataColumn columnorigemvlch;
            
            private global::System.Data.DataColumn columnvlchvigente;
            
            private global::System.Data.DataColumn columnvalor;
            
            private global::System.Data.DataColumn columnvaloracrescimo;
            
            private global::System.Data.DataColumn columnidgrupopreco;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CalcularPrecoExameDataTable() {
                // The name is set before InitClass because the DataSet's InitVars finds this table
                // by that name.
                this.TableName = "CalcularPrecoExame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CalcularPrecoExameDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // As in the DataSet, the column fields come from columns restored by the base
                // constructor, looked up by name, not from InitClass.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CalcularPrecoExameDataTable cln = ((CalcularPrecoExameDataTable)(base.Clone()));
                // Rebinds the column fields to the cloned table's own columns, which base.Clone
                // created as new objects.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class calls this when it needs a new empty table of the same kind, so
                // copies it makes remain CalcularPrecoExameDataTable instances.
                return new CalcularPrecoExameDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each name must match exactly the one given in InitClass. A column missing from a
                // deserialized schema leaves its field null.
                this.columnidconvenio = base.Columns["idconvenio"];
                this.columnidplano = base.Columns["idplano"];
                this.columndescricaoconvenio = base.Columns["descricaoconvenio"];
                this.columndescricaoplano = base.Columns["descricaoplano"];
                this.columnidexame = base.Columns["idexame"];
                this.columndescricaoexame = base.Columns["descricaoexame"];
                this.columnidtabela = base.Columns["idtabela"];
                this.columndescricaotabela = base.Columns["descricaotabela"];
                this.columncodigoexame = base.Columns["codigoexame"];
                this.columnorigemqtdech = base.Columns["origemqtdech"];
                this.columnqtdech = base.Columns["qtdech"];
                this.columnorigemvlch = base.Columns["origemvlch"];
                this.columnvlchvigente = base.Columns["vlchvigente"];
                this.columnvalor = base.Columns["valor"];
                this.columnvaloracrescimo = base.Columns["valoracrescimo"];
                this.columnidgrupopreco = base.Columns["idgrupopreco"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of Add sets the column ordinals, from idconvenio at 0 to idgrupopreco
                // at 15. MappingType.Element writes each value as a child element in XML.
                // Identifiers are int, descriptions, codes and origins are string, and amounts are
                // decimal.
                this.columnidconvenio = new global::System.Data.DataColumn("idconvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidconvenio);
                this.columnidplano = new global::System.Data.DataColumn("idplano", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidplano);
                this.columndescricaoconvenio = new global::System.Data.DataColumn("descricaoconvenio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaoconvenio);
                this.columndescricaoplano = new global::System.Data.DataColumn("descricaoplano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaoplano);
                this.columnidexame = new global::System.Data.DataColumn("idexame", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidexame);
                this.columndescricaoexame = new global::System.Data.DataColumn("descricaoexame", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaoexame);
                this.columnidtabela = new global::System.Data.DataColumn("idtabela", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidtabela);
                this.columndescricaotabela = new global::System.Data.DataColumn("descricaotabela", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaotabela);
                this.columncodigoexame = new global::System.Data.DataColumn("codigoexame", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoexame);
                this.columnorigemqtdech = new global::System.Data.DataColumn("origemqtdech", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigemqtdech);
                // qtdech and vlchvigente are decimal and hold the CH quantity and the current CH
                // value. Their source is kept as text in origemqtdech and origemvlch.
                this.columnqtdech = new global::System.Data.DataColumn("qtdech", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqtdech);
                this.columnorigemvlch = new global::System.Data.DataColumn("origemvlch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigemvlch);
                this.columnvlchvigente = new global::System.Data.DataColumn("vlchvigente", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlchvigente);
                this.columnvalor = new global::System.Data.DataColumn("valor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalor);
                // valor and valoracrescimo are separate decimal columns, so the table stores the
                // increase in its own column.
                this.columnvaloracrescimo = new global::System.Data.DataColumn("valoracrescimo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaloracrescimo);
                this.columnidgrupopreco = new global::System.Data.DataColumn("idgrupopreco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidgrupopreco);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The base class calls this whenever it creates a row, through NewRow or while
                // loading data, so every row in the table is a CalcularPrecoExameRow.
                return new CalcularPrecoExameRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports the row type to the base class, which uses it when it builds typed row
                // arrays.
                return typeof(CalcularPrecoExameRow);
            }
        }
        
        /// <summary>
        /// Uma linha de CalcularPrecoExame.
        /// </summary>
        public partial class CalcularPrecoExameRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows can only be created
            /// through the table's NewRowFromBuilder, never directly from outside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CalcularPrecoExameRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
#pragma warning restore 1591
