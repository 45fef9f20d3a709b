#pragma warning disable 1591
namespace wcFenmetroTabelaPreco.Convenio {
    
    
    /// <summary>
    /// DataSet tipado dos convênios que usam a tabela de preço.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsConvenioPlano")]
    public partial class dsConvenioPlano : global::System.Data.DataSet {
        
        /// <summary>
        /// Returned by the ConvenioTabelaPreco property. It becomes null when a deserialized or
        /// cloned set has no table with that name.
        /// </summary>
        private ConvenioTabelaPrecoDataTable tableConvenioTabelaPreco;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsConvenioPlano() {
            // BeginInit/EndInit mark the set as initializing while InitClass adds its table, so
            // initialization work waits until EndInit.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsConvenioPlano(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The serialization base constructor supplies the tables, so only the cached field
            // needs rebinding here.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioTabelaPrecoDataTable ConvenioTabelaPreco {
            get {
                return this.tableConvenioTabelaPreco;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsConvenioPlano cln = ((dsConvenioPlano)(base.Clone()));
            // Without this rebind, the clone's cached field would not be taken from the clone's
            // own Tables collection by name.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The string lookup returns null if the name is absent. The guard on the next line
            // then skips the column rebinding.
            this.tableConvenioTabelaPreco = ((ConvenioTabelaPrecoDataTable)(base.Tables["ConvenioTabelaPreco"]));
            if ((this.tableConvenioTabelaPreco != null)) {
                this.tableConvenioTabelaPreco.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsConvenioPlano";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsConvenioPlano.xsd";
            // No primary key or unique constraint is declared on the table, so rows with duplicate
            // IdConvenio values are still accepted.
            this.EnforceConstraints = true;
            this.tableConvenioTabelaPreco = new ConvenioTabelaPrecoDataTable();
            base.Tables.Add(this.tableConvenioTabelaPreco);
        }
        
        /// <summary>
        /// Os convênios de uma tabela: o que as listas de convênio mostram (FantasiaApelido) e guardam (IdConvenio).
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioTabelaPrecoDataTable : global::System.Data.TypedTableBase<ConvenioTabelaPrecoRow> {
            
            /// <summary>
            /// Each column field is set either by InitClass, which creates the column, or by
            /// InitVars, which finds it by name. A name mismatch leaves the field null.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            private global::System.Data.DataColumn columnFantasiaApelido;
            
            private global::System.Data.DataColumn columnTipo;
            
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnIdTabelaConsulta;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioTabelaPrecoDataTable() {
                this.TableName = "ConvenioTabelaPreco";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioTabelaPrecoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores the table from serialized data, then points the column fields at the
                // restored columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConvenioTabelaPrecoDataTable cln = ((ConvenioTabelaPrecoDataTable)(base.Clone()));
                // Rebinds the column fields of the copy so they refer to the copy's own columns.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets the base class produce a new empty ConvenioTabelaPreco table, with the five
                // columns from InitClass, rather than a plain DataTable.
                return new ConvenioTabelaPrecoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnFantasiaApelido = base.Columns["FantasiaApelido"];
                this.columnTipo = base.Columns["Tipo"];
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnIdTabelaConsulta = base.Columns["IdTabelaConsulta"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of the Add calls fixes each column's ItemArray position: IdConvenio is
                // 0, FantasiaApelido 1, Tipo 2, IdTabela 3 and IdTabelaConsulta 4.
                // MappingType.Element writes each value as a child XML element.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnFantasiaApelido = new global::System.Data.DataColumn("FantasiaApelido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasiaApelido);
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnIdTabelaConsulta = new global::System.Data.DataColumn("IdTabelaConsulta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabelaConsulta);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and row loading create ConvenioTabelaPrecoRow instances.
                return new ConvenioTabelaPrecoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioTabelaPrecoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioTabelaPreco.
        /// </summary>
        public partial class ConvenioTabelaPrecoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor is internal, so rows come only from the table. The row has no typed
            /// accessors, so values are read through the indexer by column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioTabelaPrecoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
#pragma warning restore 1591
