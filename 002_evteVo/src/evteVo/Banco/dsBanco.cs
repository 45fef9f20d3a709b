/*
 * Holds the typed table in which the Banco proxy's methods return bank rows: one table, Banco,
 * with six columns and a row class. The public constructor builds the schema in InitClass. The
 * serialization constructor and Clone let the base restore or copy the tables, then call InitVars,
 * which rebinds the cached table and column fields by name. Those names must match the ones
 * InitClass gives, or the cached fields stay null.
 */
#pragma warning disable 1591
namespace evteVo.Banco {
    
    
    /// <summary>
    /// DataSet tipado do serviço Banco: os bancos e bandeiras de cartão que os controles de pagamento listam.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBanco")]
    public partial class dsBanco : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached table reference. InitClass sets it on construction, and InitVars sets it after
        /// deserialization or cloning.
        /// </summary>
        private BancoDataTable tableBanco;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsBanco() {
            // BeginInit and EndInit bracket schema creation, so the DataSet defers its own
            // initialization work until InitClass has added every table.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsBanco(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Only rebinds the cached fields to tables the base has already restored; no schema is
            // built here.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BancoDataTable Banco {
            get {
                return this.tableBanco;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsBanco cln = ((dsBanco)(base.Clone()));
            // The copy from base.Clone still needs its own cached field bound. InitVars does this
            // by looking the table up by name in the copy.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A missing table gives null from the name lookup. A table named Banco of another type
            // makes this cast throw InvalidCastException.
            this.tableBanco = ((BancoDataTable)(base.Tables["Banco"]));
            if ((this.tableBanco != null)) {
                // Also rebinds the table's own column fields, which the base does not restore or
                // copy.
                this.tableBanco.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace name the XML root element and its namespace when the set
            // is written or read as XML. Changing them breaks reading data written under the old
            // names.
            this.DataSetName = "dsBanco";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsBanco.xsd";
            this.EnforceConstraints = true;
            this.tableBanco = new BancoDataTable();
            base.Tables.Add(this.tableBanco);
        }
        
        /// <summary>
        /// Os bancos: código (IdBanco), nome, tipo, status (A/I) e, para as bandeiras de cartão, os dias até o
        /// crédito de cada parcela (DiasCredito) e o limite de parcelas (LimiteParcelas).
        /// </summary>
        [global::System.Serializable()]
        public partial class BancoDataTable : global::System.Data.TypedTableBase<BancoRow> {
            
            /// <summary>
            /// Cached columns, created in InitClass and re-read by name in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnIdBanco;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnTipo;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnDiasCredito;
            
            private global::System.Data.DataColumn columnLimiteParcelas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BancoDataTable() {
                // The name must be set before the table joins dsBanco, which finds it again by
                // this exact name.
                this.TableName = "Banco";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BancoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so the cast holds. InitVars
                // then points the copy's fields at the copy's own columns.
                BancoDataTable cln = ((BancoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Without this override, Clone would create a plain DataTable, and the casts to
                // BancoDataTable would fail.
                return new BancoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdBanco = base.Columns["IdBanco"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnTipo = base.Columns["Tipo"];
                this.columnStatus = base.Columns["Status"];
                this.columnDiasCredito = base.Columns["DiasCredito"];
                this.columnLimiteParcelas = base.Columns["LimiteParcelas"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdBanco, Descricao, Tipo and Status are strings; DiasCredito and LimiteParcelas
                // are int. Every column allows DBNull by default, so readers must check IsNull on
                // the two int columns before casting them.
                this.columnIdBanco = new global::System.Data.DataColumn("IdBanco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdBanco);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnDiasCredito = new global::System.Data.DataColumn("DiasCredito", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiasCredito);
                this.columnLimiteParcelas = new global::System.Data.DataColumn("LimiteParcelas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLimiteParcelas);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow, and rows loaded from data, become BancoRow instances.
                return new BancoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base which row type to use when it builds typed row arrays.
                return typeof(BancoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Banco.
        /// </summary>
        public partial class BancoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so rows are created only through the table's builder. BancoRow has no
            /// typed properties, so values are read with the DataRow indexer by column name, for
            /// example row["DiasCredito"].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BancoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
