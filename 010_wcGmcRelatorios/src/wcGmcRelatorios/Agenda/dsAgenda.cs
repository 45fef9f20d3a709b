/*
 * Defines a typed DataSet with two report tables, RelatorioAgenda and RelatorioProducaoDiaria,
 * each with a fixed set of columns and its own row class. The public constructor builds the schema
 * through InitClass between BeginInit and EndInit. The serialization constructor and Clone do not
 * build anything; they call InitVars, which re-binds the private table and column fields by
 * looking each one up by name. The same table and column names therefore appear in InitClass, in
 * the table constructors and in InitVars, and they must stay identical, or a lookup silently
 * leaves a field null. Rows get their typed class through each table's NewRowFromBuilder override.
 */
#pragma warning disable 1591
namespace wcGmcRelatorios.Agenda {
    
    
    /// <summary>
    /// DataSet tipado do serviço Agenda: a agenda do médico e a produção diária.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsAgenda")]
    public partial class dsAgenda : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the RelatorioAgenda table in Tables. InitClass sets it when the set
        /// is constructed, and InitVars re-reads it by name. It is null when Tables holds no table
        /// of that name.
        /// </summary>
        private RelatorioAgendaDataTable tableRelatorioAgenda;
        
        /// <summary>
        /// The property below returns this cached field rather than looking the table up again. If
        /// the table is removed or replaced in Tables without InitVars running again, the field no
        /// longer matches Tables.
        /// </summary>
        private RelatorioProducaoDiariaDataTable tableRelatorioProducaoDiaria;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsAgenda() {
            // BeginInit and EndInit bracket the schema build, so the tables are added as one
            // ISupportInitialize step; InitClass must run between the two calls.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization path: the base is called with false for its schema-construction flag and
        /// InitClass is skipped. InitVars then binds both fields to whatever base.Tables holds
        /// afterwards, and leaves a field null if its table is absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsAgenda(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field. It is null only when InitVars found no table named
        /// RelatorioAgenda.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RelatorioAgendaDataTable RelatorioAgenda {
            get {
                return this.tableRelatorioAgenda;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RelatorioProducaoDiariaDataTable RelatorioProducaoDiaria {
            get {
                return this.tableRelatorioProducaoDiaria;
            }
        }
        
        /// <summary>
        /// base.Clone copies the structure of the set without its rows, and the cast relies on the
        /// copy being created as a dsAgenda. InitVars is then needed so that the copy's typed
        /// properties return tables found by name in the copy's own Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsAgenda cln = ((dsAgenda)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // After each table is found by name, its own InitVars re-binds that table's column
            // fields. A table missing from Tables is skipped, so its field stays null and its
            // columns are never touched.
            this.tableRelatorioAgenda = ((RelatorioAgendaDataTable)(base.Tables["RelatorioAgenda"]));
            if ((this.tableRelatorioAgenda != null)) {
                this.tableRelatorioAgenda.InitVars();
            }
            this.tableRelatorioProducaoDiaria = ((RelatorioProducaoDiariaDataTable)(base.Tables["RelatorioProducaoDiaria"]));
            if ((this.tableRelatorioProducaoDiaria != null)) {
                this.tableRelatorioProducaoDiaria.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // When the set is written as XML, DataSetName becomes the root element name and
            // Namespace becomes its namespace. ReadXml matches incoming elements against these, so
            // changing either string changes which XML the set accepts.
            this.DataSetName = "dsAgenda";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsAgenda.xsd";
            // EnforceConstraints is on, but InitClass adds no keys, unique constraints or
            // relations. As a result, duplicate rows and any mix of values are accepted.
            this.EnforceConstraints = true;
            // Each table is constructed first, which builds all of its columns, and only then
            // added to Tables. Both tables are therefore complete before EndInit runs.
            this.tableRelatorioAgenda = new RelatorioAgendaDataTable();
            base.Tables.Add(this.tableRelatorioAgenda);
            this.tableRelatorioProducaoDiaria = new RelatorioProducaoDiariaDataTable();
            base.Tables.Add(this.tableRelatorioProducaoDiaria);
        }
        
        /// <summary>
        /// A agenda do médico: um horário a linha.
        /// </summary>
        [global::System.Serializable()]
        public partial class RelatorioAgendaDataTable : global::System.Data.TypedTableBase<RelatorioAgendaRow> {
            
            /// <summary>
            /// Column references are cached by InitClass and re-read by name in InitVars.
            /// DataHoraInicio and Nascimento hold DateTime values, ValorExame holds a double, and
            /// every other column holds a string.
            /// </summary>
            private global::System.Data.DataColumn columnDataHoraInicio;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnNascimento;
            
            private global::System.Data.DataColumn columnFone;
            
            private global::System.Data.DataColumn columnFoneR;
            
            private global::System.Data.DataColumn columnFoneAux;
            
            private global::System.Data.DataColumn columnNomeMedico;
            
            private global::System.Data.DataColumn columnNomeMAssistente;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnConvenio;
            
            private global::System.Data.DataColumn columnComplemento;
            
            private global::System.Data.DataColumn columnCodIntegracao;
            
            private global::System.Data.DataColumn columnValorExame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RelatorioAgendaDataTable() {
                // TableName is set before the columns are built. dsAgenda.InitVars looks the table
                // up by this same string.
                this.TableName = "RelatorioAgenda";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Rebuilt from serialized data: InitClass does not run here, so no columns are
            /// created. InitVars only binds the fields to the columns the base constructor left in
            /// Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RelatorioAgendaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // DataTable.Clone builds the copy through CreateInstance, which makes this cast
                // succeed. InitVars then points the copy's column fields at the copy's own
                // columns.
                RelatorioAgendaDataTable cln = ((RelatorioAgendaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returning the typed class here keeps copies produced by DataTable itself, such
                // as Clone, typed as RelatorioAgendaDataTable.
                return new RelatorioAgendaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each column is looked up by its exact name. A missing or renamed column leaves
                // its field null without raising an error, so names here and in InitClass must
                // change together.
                this.columnDataHoraInicio = base.Columns["DataHoraInicio"];
                this.columnNome = base.Columns["Nome"];
                this.columnNascimento = base.Columns["Nascimento"];
                this.columnFone = base.Columns["Fone"];
                this.columnFoneR = base.Columns["FoneR"];
                this.columnFoneAux = base.Columns["FoneAux"];
                this.columnNomeMedico = base.Columns["NomeMedico"];
                this.columnNomeMAssistente = base.Columns["NomeMAssistente"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnConvenio = base.Columns["Convenio"];
                this.columnComplemento = base.Columns["Complemento"];
                this.columnCodIntegracao = base.Columns["CodIntegracao"];
                this.columnValorExame = base.Columns["ValorExame"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of these Add calls fixes the column ordinals: DataHoraInicio is 0 and
                // ValorExame is 12. Every column uses MappingType.Element, so each value is
                // written as a child element in XML. None sets AllowDBNull to false, so any cell
                // may hold DBNull.
                this.columnDataHoraInicio = new global::System.Data.DataColumn("DataHoraInicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataHoraInicio);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnNascimento = new global::System.Data.DataColumn("Nascimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNascimento);
                this.columnFone = new global::System.Data.DataColumn("Fone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFone);
                this.columnFoneR = new global::System.Data.DataColumn("FoneR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoneR);
                this.columnFoneAux = new global::System.Data.DataColumn("FoneAux", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoneAux);
                this.columnNomeMedico = new global::System.Data.DataColumn("NomeMedico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNomeMedico);
                this.columnNomeMAssistente = new global::System.Data.DataColumn("NomeMAssistente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNomeMAssistente);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnConvenio = new global::System.Data.DataColumn("Convenio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvenio);
                this.columnComplemento = new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplemento);
                this.columnCodIntegracao = new global::System.Data.DataColumn("CodIntegracao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodIntegracao);
                // ValorExame is a double, so amounts carry binary floating-point rounding. For
                // example, 0.1 plus 0.2 yields 0.30000000000000004 rather than 0.3.
                this.columnValorExame = new global::System.Data.DataColumn("ValorExame", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValorExame);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row the table creates, whether through NewRow or while loading data,
                // passes through this override, so each row is a RelatorioAgendaRow.
                return new RelatorioAgendaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports the typed row class, which DataTable uses when it creates arrays of
                // rows.
                return typeof(RelatorioAgendaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de RelatorioAgenda.
        /// </summary>
        public partial class RelatorioAgendaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The builder argument can only come from the table, so rows are obtained through the
            /// table rather than created with new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RelatorioAgendaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// A produção de um dia: um atendimento agendado a linha.
        /// </summary>
        [global::System.Serializable()]
        public partial class RelatorioProducaoDiariaDataTable : global::System.Data.TypedTableBase<RelatorioProducaoDiariaRow> {
            
            /// <summary>
            /// Column references for the production table. IdAgenda holds an int and Data a
            /// DateTime. The rest, including HoraInicio, hold strings, so the start time is kept as
            /// text, separate from the date.
            /// </summary>
            private global::System.Data.DataColumn columnIdAgenda;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnHoraInicio;
            
            private global::System.Data.DataColumn columnPaciente;
            
            private global::System.Data.DataColumn columnProfissional;
            
            private global::System.Data.DataColumn columnConvenio;
            
            private global::System.Data.DataColumn columnExame;
            
            private global::System.Data.DataColumn columnStProducao;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RelatorioProducaoDiariaDataTable() {
                // This name must equal the one dsAgenda.InitVars reads. Otherwise the set's
                // RelatorioProducaoDiaria property becomes null after deserialization or Clone.
                this.TableName = "RelatorioProducaoDiaria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RelatorioProducaoDiariaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // As with the agenda table, columns come from the serialized data and are only
                // re-bound here.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast relies on CreateInstance below returning this type. InitVars re-binds
                // the copy's eight column fields.
                RelatorioProducaoDiariaDataTable cln = ((RelatorioProducaoDiariaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RelatorioProducaoDiariaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These eight lookups must match, name for name, the eight columns that InitClass
                // creates.
                this.columnIdAgenda = base.Columns["IdAgenda"];
                this.columnData = base.Columns["Data"];
                this.columnHoraInicio = base.Columns["HoraInicio"];
                this.columnPaciente = base.Columns["Paciente"];
                this.columnProfissional = base.Columns["Profissional"];
                this.columnConvenio = base.Columns["Convenio"];
                this.columnExame = base.Columns["Exame"];
                this.columnStProducao = base.Columns["StProducao"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Ordinals follow this order, from IdAgenda at 0 to StProducao at 7. Code that
                // reads row values by index depends on this order.
                this.columnIdAgenda = new global::System.Data.DataColumn("IdAgenda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdAgenda);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                // HoraInicio is a string, so sorting on it is textual. For example, "9:00" sorts
                // after "10:00" because '9' follows '1', unless the values are zero-padded.
                this.columnHoraInicio = new global::System.Data.DataColumn("HoraInicio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoraInicio);
                this.columnPaciente = new global::System.Data.DataColumn("Paciente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaciente);
                this.columnProfissional = new global::System.Data.DataColumn("Profissional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfissional);
                this.columnConvenio = new global::System.Data.DataColumn("Convenio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvenio);
                this.columnExame = new global::System.Data.DataColumn("Exame", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExame);
                this.columnStProducao = new global::System.Data.DataColumn("StProducao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStProducao);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes every row of this table a RelatorioProducaoDiariaRow.
                return new RelatorioProducaoDiariaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RelatorioProducaoDiariaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de RelatorioProducaoDiaria.
        /// </summary>
        public partial class RelatorioProducaoDiariaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// As with the agenda rows, instances come only from the table's builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RelatorioProducaoDiariaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
