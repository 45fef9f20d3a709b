/*
 * Holds the stock report data as a typed DataSet with three typed tables, each paired with its own
 * row class. The parameterless constructors build the whole structure: the DataSet's InitClass
 * creates the three tables and adds them to Tables, and each table's constructor builds its own
 * columns, but only RelEntradaSaidaTable defines any. The typed fields of the DataSet and of the
 * tables are caches of entries in Tables and Columns. Deserialization and Clone fill those
 * collections another way, so both call InitVars afterwards to re-read the fields by name. Rows
 * are created only by their tables, and each table hands out its matching row type.
 */
#pragma warning disable 1591
namespace TesteWS.wsRelEstoque {
    
    
    /// <summary>
    /// DataSet tipado do serviço RelEstoque: as tabelas dos relatórios de estoque.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRelEstoque")]
    public partial class dsRelEstoque : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the EstoqueMargem entry of Tables. InitClass sets it when the
        /// DataSet is built, and InitVars re-reads it, leaving it null when no table of that name
        /// is present.
        /// </summary>
        private EstoqueMargemDataTable tableEstoqueMargem;
        
        private CMVInsumoDataTable tableCMVInsumo;
        
        private RelEntradaSaidaTableDataTable tableRelEntradaSaidaTable;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsRelEstoque() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Serialization constructor. Passing false tells the base not to build the schema for this
        /// type, and InitClass is not called, so no tables are created here. The typed fields are
        /// bound by InitVars to whatever tables Tables holds after the base constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsRelEstoque(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Without this call the three table fields stay null, and the typed properties return
            // null even when the tables exist.
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the name up in Tables, so it is only
        /// current after InitClass or InitVars has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EstoqueMargemDataTable EstoqueMargem {
            get {
                return this.tableEstoqueMargem;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMVInsumoDataTable CMVInsumo {
            get {
                return this.tableCMVInsumo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RelEntradaSaidaTableDataTable RelEntradaSaidaTable {
            get {
                return this.tableRelEntradaSaidaTable;
            }
        }
        
        /// <summary>
        /// base.Clone yields a new dsRelEstoque with the same tables and columns but no rows.
        /// InitVars then re-reads that instance's fields from its own Tables, so the typed
        /// properties of the copy return the copy's tables and not this instance's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsRelEstoque cln = ((dsRelEstoque)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Re-reads each typed field from Tables by name and, for each table found, has that table
        /// re-read its column fields. A missing name leaves the field null without error. A table
        /// with that name that is a plain DataTable instead of the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableEstoqueMargem = ((EstoqueMargemDataTable)(base.Tables["EstoqueMargem"]));
            if ((this.tableEstoqueMargem != null)) {
                this.tableEstoqueMargem.InitVars();
            }
            this.tableCMVInsumo = ((CMVInsumoDataTable)(base.Tables["CMVInsumo"]));
            if ((this.tableCMVInsumo != null)) {
                this.tableCMVInsumo.InitVars();
            }
            this.tableRelEntradaSaidaTable = ((RelEntradaSaidaTableDataTable)(base.Tables["RelEntradaSaidaTable"]));
            if ((this.tableRelEntradaSaidaTable != null)) {
                this.tableRelEntradaSaidaTable.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // This is the only place the tables are created. The order of the Add calls fixes
            // their index in Tables: EstoqueMargem at 0, CMVInsumo at 1 and RelEntradaSaidaTable
            // at 2.
            this.DataSetName = "dsRelEstoque";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRelEstoque.xsd";
            // No keys or relations are defined here, so enforcement only applies to constraints
            // added to the tables later.
            this.EnforceConstraints = true;
            this.tableEstoqueMargem = new EstoqueMargemDataTable();
            base.Tables.Add(this.tableEstoqueMargem);
            this.tableCMVInsumo = new CMVInsumoDataTable();
            base.Tables.Add(this.tableCMVInsumo);
            this.tableRelEntradaSaidaTable = new RelEntradaSaidaTableDataTable();
            base.Tables.Add(this.tableRelEntradaSaidaTable);
        }
        
        /// <summary>
        /// A posição de estoque com a margem (RelEstoqueMargem); nenhum chamador lê suas colunas.
        /// </summary>
        [global::System.Serializable()]
        public partial class EstoqueMargemDataTable : global::System.Data.TypedTableBase<EstoqueMargemRow> {
            
            /// <summary>
            /// TableName is set before InitClass so the table already carries the name under which
            /// the DataSet's InitVars looks it up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstoqueMargemDataTable() {
                this.TableName = "EstoqueMargem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The base restores the columns from the serialized data. InitVars has nothing to
            /// rebind because this table keeps no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EstoqueMargemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance, so the result is an
            /// EstoqueMargemDataTable with the same columns and no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EstoqueMargemDataTable cln = ((EstoqueMargemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Must return this derived type. Clone builds its copy through this method and casts
            /// the result, and a plain DataTable would make that cast throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EstoqueMargemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Adds no columns, so a new instance has an empty schema. Any column the table holds
            /// must be added at run time through Columns, and InitVars has no field to bind to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Called whenever the table makes a row, through NewRow or when data is loaded, so
            /// each row is an EstoqueMargemRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstoqueMargemRow(builder);
            }
            
            /// <summary>
            /// Tells the base which class its rows are; the base uses it when it builds arrays of
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EstoqueMargemRow);
            }
        }
        
        /// <summary>
        /// Uma linha de EstoqueMargem.
        /// </summary>
        public partial class EstoqueMargemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so code outside this assembly gets rows only through the table, which
            /// supplies the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstoqueMargemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// O custo da mercadoria vendida por insumo (RelatorioCMVInsumo); nenhum chamador lê suas colunas.
        /// </summary>
        [global::System.Serializable()]
        public partial class CMVInsumoDataTable : global::System.Data.TypedTableBase<CMVInsumoRow> {
            
            /// <summary>
            /// Built the same way as EstoqueMargemDataTable and likewise with no columns, so a new
            /// instance has an empty schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CMVInsumoDataTable() {
                this.TableName = "CMVInsumo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CMVInsumoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CMVInsumoDataTable cln = ((CMVInsumoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CMVInsumoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CMVInsumoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CMVInsumoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de CMVInsumo.
        /// </summary>
        public partial class CMVInsumoRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CMVInsumoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// As entradas e saídas do período (RelEntradasSaidas): por insumo e unidade de estoque, o saldo anterior, as entradas, as saídas e o saldo final.
        /// </summary>
        [global::System.Serializable()]
        public partial class RelEntradaSaidaTableDataTable : global::System.Data.TypedTableBase<RelEntradaSaidaTableRow> {
            
            /// <summary>
            /// The eight column fields cache entries of Columns. InitClass creates them for a new
            /// table, and InitVars re-reads them by name after deserialization or Clone, when the
            /// base has built the columns itself.
            /// </summary>
            private global::System.Data.DataColumn columnIdInsumo;
            
            private global::System.Data.DataColumn columnInsumo;
            
            private global::System.Data.DataColumn columnTipoInsumo;
            
            private global::System.Data.DataColumn columnIdUEstoque;
            
            private global::System.Data.DataColumn columnSaldoAnterior;
            
            private global::System.Data.DataColumn columnEntradas;
            
            private global::System.Data.DataColumn columnSaidas;
            
            private global::System.Data.DataColumn columnSaldoFinal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RelEntradaSaidaTableDataTable() {
                this.TableName = "RelEntradaSaidaTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RelEntradaSaidaTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The copy has the eight columns but no rows. InitVars points its fields at the copy's
            /// own columns rather than this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RelEntradaSaidaTableDataTable cln = ((RelEntradaSaidaTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RelEntradaSaidaTableDataTable();
            }
            
            /// <summary>
            /// A missing column leaves its field null, and nothing here checks that all eight were
            /// found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdInsumo = base.Columns["IdInsumo"];
                this.columnInsumo = base.Columns["Insumo"];
                this.columnTipoInsumo = base.Columns["TipoInsumo"];
                this.columnIdUEstoque = base.Columns["IdUEstoque"];
                this.columnSaldoAnterior = base.Columns["SaldoAnterior"];
                this.columnEntradas = base.Columns["Entradas"];
                this.columnSaidas = base.Columns["Saidas"];
                this.columnSaldoFinal = base.Columns["SaldoFinal"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column has no expression and is mapped as an XML element. None is marked as
                // key, unique or non-null, so rows with DBNull values, or with a repeated IdInsumo
                // and IdUEstoque pair, are accepted. The Add order fixes the column index, from
                // IdInsumo at 0 through SaldoFinal at 7.
                this.columnIdInsumo = new global::System.Data.DataColumn("IdInsumo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdInsumo);
                this.columnInsumo = new global::System.Data.DataColumn("Insumo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInsumo);
                this.columnTipoInsumo = new global::System.Data.DataColumn("TipoInsumo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoInsumo);
                this.columnIdUEstoque = new global::System.Data.DataColumn("IdUEstoque", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdUEstoque);
                // The four quantities are decimal and independent of each other. SaldoFinal is
                // stored, not computed, so a row with SaldoAnterior 10, Entradas 5 and Saidas 3
                // holds whatever SaldoFinal the source sent, which is 12 only if the source sent
                // 12.
                this.columnSaldoAnterior = new global::System.Data.DataColumn("SaldoAnterior", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaldoAnterior);
                this.columnEntradas = new global::System.Data.DataColumn("Entradas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntradas);
                this.columnSaidas = new global::System.Data.DataColumn("Saidas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaidas);
                this.columnSaldoFinal = new global::System.Data.DataColumn("SaldoFinal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaldoFinal);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows come out as RelEntradaSaidaTableRow, which has no typed accessors, so
                // values are read through the DataRow indexer by column name.
                return new RelEntradaSaidaTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RelEntradaSaidaTableRow);
            }
        }
        
        /// <summary>
        /// Uma linha de RelEntradaSaidaTable.
        /// </summary>
        public partial class RelEntradaSaidaTableRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RelEntradaSaidaTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
