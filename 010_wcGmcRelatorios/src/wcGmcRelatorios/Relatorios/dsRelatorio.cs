/*
 * Defines a typed DataSet with three tables: the report catalogue (IdRelatorio, Classe, Relatorio,
 * Nome) and two cash-register tables, RelCaixaDiario and ReportCaixaDiario, that carry the same
 * eleven columns under different table names. The public constructor runs InitClass, which creates
 * each table, adds it to Tables and keeps it in a field. The serialization constructor and Clone
 * instead let the base class rebuild the tables and call InitVars, which finds each one by name
 * and has it rebind its own column fields. The typed properties just return those fields, so every
 * path that replaces tables must end in InitVars.
 */
#pragma warning disable 1591
namespace wcGmcRelatorios.Relatorios {
    
    
    /// <summary>
    /// DataSet tipado do serviço Relatorio: o catálogo de relatórios e as linhas do caixa diário.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRelatorio")]
    public partial class dsRelatorio : global::System.Data.DataSet {
        
        /// <summary>
        /// Field behind the Relatorio property; InitClass creates it and InitVars reads it again
        /// under the table name Relatorio.
        /// </summary>
        private RelatorioDataTable tableRelatorio;
        
        /// <summary>
        /// Bound to the table named RelCaixaDiario; since ReportCaixaDiario has the same columns,
        /// only the name keeps InitVars from mixing the two up.
        /// </summary>
        private RelCaixaDiarioDataTable tableRelCaixaDiario;
        
        /// <summary>
        /// Bound to the table named ReportCaixaDiario; null after deserialization if the stream
        /// held no table with that name.
        /// </summary>
        private ReportCaixaDiarioDataTable tableReportCaixaDiario;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsRelatorio() {
            // BeginInit and EndInit wrap InitClass so the three tables are set up as a single
            // initialization before any caller touches the set.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsRelatorio(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // InitClass does not run on this path, so all three fields start null; InitVars binds
            // them to the restored tables, and without it every property returns null.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RelatorioDataTable Relatorio {
            get {
                // Returns the cached field without checking Tables, so a table removed or replaced
                // in Tables directly is still returned here until InitVars runs again.
                return this.tableRelatorio;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RelCaixaDiarioDataTable RelCaixaDiario {
            get {
                return this.tableRelCaixaDiario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReportCaixaDiarioDataTable ReportCaixaDiario {
            get {
                return this.tableReportCaixaDiario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base clone copies the structure, not the rows, into a new set whose table
            // objects differ from this one's; InitVars makes the copy's properties return its own
            // tables.
            dsRelatorio cln = ((dsRelatorio)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Example: a restored set holding Relatorio and RelCaixaDiario but no
            // ReportCaixaDiario leaves tableReportCaixaDiario null and skips its InitVars, while
            // the other two bind; a table named Relatorio of plain DataTable type makes this cast
            // throw InvalidCastException.
            this.tableRelatorio = ((RelatorioDataTable)(base.Tables["Relatorio"]));
            if ((this.tableRelatorio != null)) {
                this.tableRelatorio.InitVars();
            }
            // Looked up by its own name; swapping this string with the next one would bind each
            // field to the wrong table without any error, as the column layouts are alike.
            this.tableRelCaixaDiario = ((RelCaixaDiarioDataTable)(base.Tables["RelCaixaDiario"]));
            if ((this.tableRelCaixaDiario != null)) {
                this.tableRelCaixaDiario.InitVars();
            }
            this.tableReportCaixaDiario = ((ReportCaixaDiarioDataTable)(base.Tables["ReportCaixaDiario"]));
            if ((this.tableReportCaixaDiario != null)) {
                this.tableReportCaixaDiario.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsRelatorio";
            this.Prefix = "";
            // DataSetName and Namespace go into the XML form of the set, so a reader of that XML
            // must use the same values.
            this.Namespace = "http://tempuri.org/dsRelatorio.xsd";
            // No keys or relations are declared on any column here, so duplicate rows are
            // accepted; the flag only takes effect once constraints are added.
            this.EnforceConstraints = true;
            // The order of Add fixes the indexes 0, 1 and 2 in Tables for Relatorio,
            // RelCaixaDiario and ReportCaixaDiario; callers using indexes depend on it.
            this.tableRelatorio = new RelatorioDataTable();
            base.Tables.Add(this.tableRelatorio);
            this.tableRelCaixaDiario = new RelCaixaDiarioDataTable();
            base.Tables.Add(this.tableRelCaixaDiario);
            this.tableReportCaixaDiario = new ReportCaixaDiarioDataTable();
            base.Tables.Add(this.tableReportCaixaDiario);
        }
        
        /// <summary>
        /// Os relatórios que o usuário vê: classe (agrupamento), título e o nome do filtro que a linha carrega.
        /// </summary>
        [global::System.Serializable()]
        public partial class RelatorioDataTable : global::System.Data.TypedTableBase<RelatorioRow> {
            
            private global::System.Data.DataColumn columnIdRelatorio;
            
            private global::System.Data.DataColumn columnClasse;
            
            private global::System.Data.DataColumn columnRelatorio;
            
            private global::System.Data.DataColumn columnNome;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RelatorioDataTable() {
                // Set before InitClass; the enclosing set's InitVars locates this table by that
                // exact name.
                this.TableName = "Relatorio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RelatorioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores the four column fields by name once the base constructor has rebuilt
                // the columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because base.Clone builds its copy through CreateInstance below;
                // InitVars then binds the copy's column fields to its own columns.
                RelatorioDataTable cln = ((RelatorioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Used by DataTable clone and copy to create the target, so they yield a
                // RelatorioDataTable and not a plain DataTable.
                return new RelatorioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup yields null if the restored table has no column of that name,
                // leaving just that field null while the others still bind.
                this.columnIdRelatorio = base.Columns["IdRelatorio"];
                this.columnClasse = base.Columns["Classe"];
                // The column called Relatorio shares its name with the table; this lookup runs in
                // Columns, so it resolves to the column, never the table.
                this.columnRelatorio = base.Columns["Relatorio"];
                this.columnNome = base.Columns["Nome"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdRelatorio holds Int32 values; like every column here it accepts DBNull and
                // repeated values, since no AllowDBNull or Unique setting is made.
                this.columnIdRelatorio = new global::System.Data.DataColumn("IdRelatorio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdRelatorio);
                // Classe, Relatorio and Nome are stored text columns; the null expression means
                // none of them is computed from other columns.
                this.columnClasse = new global::System.Data.DataColumn("Classe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasse);
                this.columnRelatorio = new global::System.Data.DataColumn("Relatorio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelatorio);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and data loading go through this, so each row of the table is a
                // RelatorioRow.
                return new RelatorioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Gives the base the row type for the row arrays it creates for this table.
                return typeof(RelatorioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Relatorio.
        /// </summary>
        public partial class RelatorioRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so outside this assembly rows come from the table's NewRow, which supplies
            /// the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RelatorioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// O caixa diário agrupado por convênio: um recebimento a linha.
        /// </summary>
        [global::System.Serializable()]
        public partial class RelCaixaDiarioDataTable : global::System.Data.TypedTableBase<RelCaixaDiarioRow> {
            
            /// <summary>
            /// Eleven column fields; ReportCaixaDiarioDataTable declares the same set, so a change
            /// made here and not there makes the two tables diverge.
            /// </summary>
            private global::System.Data.DataColumn columnIdAutorizacao;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnIdClinica;
            
            private global::System.Data.DataColumn columnIdUsuario;
            
            private global::System.Data.DataColumn columnUsuario;
            
            private global::System.Data.DataColumn columnPaciente;
            
            private global::System.Data.DataColumn columnConvenio;
            
            private global::System.Data.DataColumn columnIdFormaPgto;
            
            private global::System.Data.DataColumn columnFormaPgto;
            
            private global::System.Data.DataColumn columnNotaFiscal;
            
            private global::System.Data.DataColumn columnValor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RelCaixaDiarioDataTable() {
                // This name is what separates the table from ReportCaixaDiario, which has
                // identical columns; the set's InitVars looks it up verbatim.
                this.TableName = "RelCaixaDiario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RelCaixaDiarioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the eleven column fields after the base constructor has restored the
                // columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast relies on CreateInstance below returning this type; InitVars then
                // points the copy's fields at its own columns.
                RelCaixaDiarioDataTable cln = ((RelCaixaDiarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Makes DataTable clone and copy produce a RelCaixaDiarioDataTable.
                return new RelCaixaDiarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by name, not position; a column renamed in restored data leaves its
                // field null while the rest still bind.
                this.columnIdAutorizacao = base.Columns["IdAutorizacao"];
                this.columnData = base.Columns["Data"];
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnIdUsuario = base.Columns["IdUsuario"];
                this.columnUsuario = base.Columns["Usuario"];
                this.columnPaciente = base.Columns["Paciente"];
                this.columnConvenio = base.Columns["Convenio"];
                this.columnIdFormaPgto = base.Columns["IdFormaPgto"];
                this.columnFormaPgto = base.Columns["FormaPgto"];
                this.columnNotaFiscal = base.Columns["NotaFiscal"];
                this.columnValor = base.Columns["Valor"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of Add sets ordinals 0 to 10, IdAutorizacao at 0 and Valor at 10; code
                // reading columns by index depends on it.
                this.columnIdAutorizacao = new global::System.Data.DataColumn("IdAutorizacao", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdAutorizacao);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnIdUsuario = new global::System.Data.DataColumn("IdUsuario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdUsuario);
                this.columnUsuario = new global::System.Data.DataColumn("Usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsuario);
                this.columnPaciente = new global::System.Data.DataColumn("Paciente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaciente);
                this.columnConvenio = new global::System.Data.DataColumn("Convenio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvenio);
                // IdFormaPgto is declared as string, not int, so its values are stored and
                // compared as text.
                this.columnIdFormaPgto = new global::System.Data.DataColumn("IdFormaPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdFormaPgto);
                this.columnFormaPgto = new global::System.Data.DataColumn("FormaPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormaPgto);
                // NotaFiscal is text too; a row without one holds DBNull, since the column allows
                // it.
                this.columnNotaFiscal = new global::System.Data.DataColumn("NotaFiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotaFiscal);
                // Valor is a double, a binary floating type: adding 0.1 and 0.2 gives
                // 0.30000000000000004, not exactly 0.3, so totals summed from this column may need
                // rounding before display.
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row added to or loaded into this table is created here as a
                // RelCaixaDiarioRow.
                return new RelCaixaDiarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Gives the base the row type for the row arrays it creates for this table.
                return typeof(RelCaixaDiarioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de RelCaixaDiario.
        /// </summary>
        public partial class RelCaixaDiarioRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Built by NewRowFromBuilder with the builder the base passes in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RelCaixaDiarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// O caixa diário: um recebimento a linha.
        /// </summary>
        [global::System.Serializable()]
        public partial class ReportCaixaDiarioDataTable : global::System.Data.TypedTableBase<ReportCaixaDiarioRow> {
            
            /// <summary>
            /// The same eleven column fields as RelCaixaDiarioDataTable; only the table name set in
            /// the constructor tells the two apart.
            /// </summary>
            private global::System.Data.DataColumn columnIdAutorizacao;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnIdClinica;
            
            private global::System.Data.DataColumn columnIdUsuario;
            
            private global::System.Data.DataColumn columnUsuario;
            
            private global::System.Data.DataColumn columnPaciente;
            
            private global::System.Data.DataColumn columnConvenio;
            
            private global::System.Data.DataColumn columnIdFormaPgto;
            
            private global::System.Data.DataColumn columnFormaPgto;
            
            private global::System.Data.DataColumn columnNotaFiscal;
            
            private global::System.Data.DataColumn columnValor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportCaixaDiarioDataTable() {
                // The name the set's InitVars looks up; it is the only difference from how
                // RelCaixaDiarioDataTable is set up.
                this.TableName = "ReportCaixaDiario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReportCaixaDiarioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Binds the column fields by name after the base constructor has restored the
                // columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because the base clone builds its copy through CreateInstance
                // below; InitVars then binds the copy's own columns.
                ReportCaixaDiarioDataTable cln = ((ReportCaixaDiarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Makes DataTable clone and copy produce a ReportCaixaDiarioDataTable rather than
                // a plain DataTable.
                return new ReportCaixaDiarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Uses the same column names as RelCaixaDiarioDataTable, so data shaped for one
                // table binds to the other as well.
                this.columnIdAutorizacao = base.Columns["IdAutorizacao"];
                this.columnData = base.Columns["Data"];
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnIdUsuario = base.Columns["IdUsuario"];
                this.columnUsuario = base.Columns["Usuario"];
                this.columnPaciente = base.Columns["Paciente"];
                this.columnConvenio = base.Columns["Convenio"];
                this.columnIdFormaPgto = base.Columns["IdFormaPgto"];
                this.columnFormaPgto = base.Columns["FormaPgto"];
                this.columnNotaFiscal = base.Columns["NotaFiscal"];
                this.columnValor = base.Columns["Valor"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order and types match RelCaixaDiarioDataTable exactly, giving the same
                // ordinals 0 to 10.
                this.columnIdAutorizacao = new global::System.Data.DataColumn("IdAutorizacao", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdAutorizacao);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnIdUsuario = new global::System.Data.DataColumn("IdUsuario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdUsuario);
                this.columnUsuario = new global::System.Data.DataColumn("Usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsuario);
                this.columnPaciente = new global::System.Data.DataColumn("Paciente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaciente);
                this.columnConvenio = new global::System.Data.DataColumn("Convenio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvenio);
                // Text, like its counterpart in RelCaixaDiario, so identifiers here compare as
                // strings.
                this.columnIdFormaPgto = new global::System.Data.DataColumn("IdFormaPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdFormaPgto);
                this.columnFormaPgto = new global::System.Data.DataColumn("FormaPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormaPgto);
                this.columnNotaFiscal = new global::System.Data.DataColumn("NotaFiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotaFiscal);
                // Double again, with the same rounding behaviour on sums as in RelCaixaDiario.
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows added or loaded into this table are built here as ReportCaixaDiarioRow.
                return new ReportCaixaDiarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReportCaixaDiarioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ReportCaixaDiario.
        /// </summary>
        public partial class ReportCaixaDiarioRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so outside this assembly these rows come from the table's NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportCaixaDiarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
