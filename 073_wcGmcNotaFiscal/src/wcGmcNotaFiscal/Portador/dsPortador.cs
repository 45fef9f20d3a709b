// Typed DataSet of the Portador service (generated form), written from its callers: the tables the proxy returns, with the columns the callers read.
#pragma warning disable 1591
namespace wcGmcNotaFiscal.Portador {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPortador")]
    public partial class dsPortador : global::System.Data.DataSet {
        /// <summary>
        /// Each of the seventeen fields caches a typed reference to one table in base.Tables, so
        /// the properties below read a field instead of looking a table up by name. InitClass fills
        /// the fields when a set is built new. InitVars fills them when the tables already exist. A
        /// field that stays null makes its property return null.
        /// </summary>
        private ClinicaDataTable tableClinica;
        private ClinicaByIdEmpresaDataTable tableClinicaByIdEmpresa;
        private ClinicaExtDataTable tableClinicaExt;
        private ConvenioExtDataTable tableConvenioExt;
        private EmpresaPortadorDataTable tableEmpresaPortador;
        private FornecedorExtDataTable tableFornecedorExt;
        private MedicoAssistenteDataTable tableMedicoAssistente;
        private MedicoAssistenteDetalhesDataTable tableMedicoAssistenteDetalhes;
        private PortadorDataTable tablePortador;
        private PortadorExcecaoDataTable tablePortadorExcecao;
        private PortadorHorarioDataTable tablePortadorHorario;
        private PortadorHorarioVigenciaDataTable tablePortadorHorarioVigencia;
        private PortadorOrigemDataTable tablePortadorOrigem;
        private ProfissionalConvenioDataTable tableProfissionalConvenio;
        private ProfissionalExtDataTable tableProfissionalExt;
        private ProfissionalPortadorDataTable tableProfissionalPortador;
        private ProfissionalPortadorSimplesDataTable tableProfissionalPortadorSimples;
        /// <summary>
        /// Builds the full schema. InitClass creates each typed table and adds it to Tables, and
        /// BeginInit and EndInit bracket that work so the set counts as initializing until all
        /// seventeen tables are in place. A set made here therefore always has every table, each
        /// with zero rows.
        /// </summary>
        public dsPortador() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// This constructor never runs InitClass, so the typed fields are set only by InitVars.
        /// InitVars finds each table by name in whatever Tables holds once the base constructor
        /// returns. A table absent there leaves its field, and so its property, null.
        /// </summary>
        protected dsPortador(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        /// <summary>
        /// Content visibility tells the designer to serialize the table's contents rather than the
        /// property reference. Each property returns the field cached by InitClass or InitVars,
        /// with no lookup or table creation on read.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClinicaDataTable Clinica {
            get { return this.tableClinica; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClinicaByIdEmpresaDataTable ClinicaByIdEmpresa {
            get { return this.tableClinicaByIdEmpresa; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClinicaExtDataTable ClinicaExt {
            get { return this.tableClinicaExt; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioExtDataTable ConvenioExt {
            get { return this.tableConvenioExt; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmpresaPortadorDataTable EmpresaPortador {
            get { return this.tableEmpresaPortador; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FornecedorExtDataTable FornecedorExt {
            get { return this.tableFornecedorExt; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MedicoAssistenteDataTable MedicoAssistente {
            get { return this.tableMedicoAssistente; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MedicoAssistenteDetalhesDataTable MedicoAssistenteDetalhes {
            get { return this.tableMedicoAssistenteDetalhes; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PortadorDataTable Portador {
            get { return this.tablePortador; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PortadorExcecaoDataTable PortadorExcecao {
            get { return this.tablePortadorExcecao; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PortadorHorarioDataTable PortadorHorario {
            get { return this.tablePortadorHorario; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PortadorHorarioVigenciaDataTable PortadorHorarioVigencia {
            get { return this.tablePortadorHorarioVigencia; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PortadorOrigemDataTable PortadorOrigem {
            get { return this.tablePortadorOrigem; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfissionalConvenioDataTable ProfissionalConvenio {
            get { return this.tableProfissionalConvenio; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfissionalExtDataTable ProfissionalExt {
            get { return this.tableProfissionalExt; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfissionalPortadorDataTable ProfissionalPortador {
            get { return this.tableProfissionalPortador; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfissionalPortadorSimplesDataTable ProfissionalPortadorSimples {
            get { return this.tableProfissionalPortadorSimples; }
        }
        /// <summary>
        /// DataSet.Clone copies the structure of the set but none of its rows. The fields of the
        /// copy are not guaranteed to point at the copy's own tables, so InitVars runs on the copy
        /// and rebinds every field by table name before it is returned.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsPortador cln = ((dsPortador)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Rebinds every field by looking up its table name in base.Tables and casting the result.
        /// Each table found also gets its own InitVars call, so its column fields are rebound too.
        /// Each name must match the TableName its table's constructor sets, for example "Clinica",
        /// or the field stays null.
        /// </summary>
        internal void InitVars() {
            this.tableClinica = ((ClinicaDataTable)(base.Tables["Clinica"]));
            // The null check lets a set whose Tables lacks a given table still finish
            // initializing. Only that table's property is affected, and it returns null.
            if ((this.tableClinica != null)) {
                this.tableClinica.InitVars();
            }
            this.tableClinicaByIdEmpresa = ((ClinicaByIdEmpresaDataTable)(base.Tables["ClinicaByIdEmpresa"]));
            if ((this.tableClinicaByIdEmpresa != null)) {
                this.tableClinicaByIdEmpresa.InitVars();
            }
            this.tableClinicaExt = ((ClinicaExtDataTable)(base.Tables["ClinicaExt"]));
            if ((this.tableClinicaExt != null)) {
                this.tableClinicaExt.InitVars();
            }
            this.tableConvenioExt = ((ConvenioExtDataTable)(base.Tables["ConvenioExt"]));
            if ((this.tableConvenioExt != null)) {
                this.tableConvenioExt.InitVars();
            }
            this.tableEmpresaPortador = ((EmpresaPortadorDataTable)(base.Tables["EmpresaPortador"]));
            if ((this.tableEmpresaPortador != null)) {
                this.tableEmpresaPortador.InitVars();
            }
            this.tableFornecedorExt = ((FornecedorExtDataTable)(base.Tables["FornecedorExt"]));
            if ((this.tableFornecedorExt != null)) {
                this.tableFornecedorExt.InitVars();
            }
            this.tableMedicoAssistente = ((MedicoAssistenteDataTable)(base.Tables["MedicoAssistente"]));
            if ((this.tableMedicoAssistente != null)) {
                this.tableMedicoAssistente.InitVars();
            }
            this.tableMedicoAssistenteDetalhes = ((MedicoAssistenteDetalhesDataTable)(base.Tables["MedicoAssistenteDetalhes"]));
            if ((this.tableMedicoAssistenteDetalhes != null)) {
                this.tableMedicoAssistenteDetalhes.InitVars();
            }
            // Same lookup-and-rebind step as the others. The order of these steps does not matter,
            // because each one touches only its own field and its own table.
            this.tablePortador = ((PortadorDataTable)(base.Tables["Portador"]));
            if ((this.tablePortador != null)) {
                this.tablePortador.InitVars();
            }
            this.tablePortadorExcecao = ((PortadorExcecaoDataTable)(base.Tables["PortadorExcecao"]));
            if ((this.tablePortadorExcecao != null)) {
                this.tablePortadorExcecao.InitVars();
            }
            this.tablePortadorHorario = ((PortadorHorarioDataTable)(base.Tables["PortadorHorario"]));
            if ((this.tablePortadorHorario != null)) {
                this.tablePortadorHorario.InitVars();
            }
            this.tablePortadorHorarioVigencia = ((PortadorHorarioVigenciaDataTable)(base.Tables["PortadorHorarioVigencia"]));
            if ((this.tablePortadorHorarioVigencia != null)) {
                this.tablePortadorHorarioVigencia.InitVars();
            }
            this.tablePortadorOrigem = ((PortadorOrigemDataTable)(base.Tables["PortadorOrigem"]));
            if ((this.tablePortadorOrigem != null)) {
                this.tablePortadorOrigem.InitVars();
            }
            this.tableProfissionalConvenio = ((ProfissionalConvenioDataTable)(base.Tables["ProfissionalConvenio"]));
            if ((this.tableProfissionalConvenio != null)) {
                this.tableProfissionalConvenio.InitVars();
            }
            this.tableProfissionalExt = ((ProfissionalExtDataTable)(base.Tables["ProfissionalExt"]));
            if ((this.tableProfissionalExt != null)) {
                this.tableProfissionalExt.InitVars();
            }
            this.tableProfissionalPortador = ((ProfissionalPortadorDataTable)(base.Tables["ProfissionalPortador"]));
            if ((this.tableProfissionalPortador != null)) {
                this.tableProfissionalPortador.InitVars();
            }
            this.tableProfissionalPortadorSimples = ((ProfissionalPortadorSimplesDataTable)(base.Tables["ProfissionalPortadorSimples"]));
            if ((this.tableProfissionalPortadorSimples != null)) {
                this.tableProfissionalPortadorSimples.InitVars();
            }
        }
        /// <summary>
        /// Called only from the public constructor. It names the set and sets its XML namespace,
        /// then creates each table once and adds it to Tables. After it runs, Tables holds exactly
        /// these seventeen tables in this order.
        /// </summary>
        private void InitClass() {
            // DataSetName is the root element name DataSet uses when writing XML. It matches the
            // name in the XmlRoot attribute on the class.
            this.DataSetName = "dsPortador";
            this.Namespace = "http://tempuri.org/dsPortador.xsd";
            // Each table is created before it is added. Tables refuses a second table with the
            // same name and namespace, so each typed table appears only once.
            this.tableClinica = new ClinicaDataTable();
            base.Tables.Add(this.tableClinica);
            this.tableClinicaByIdEmpresa = new ClinicaByIdEmpresaDataTable();
            base.Tables.Add(this.tableClinicaByIdEmpresa);
            this.tableClinicaExt = new ClinicaExtDataTable();
            base.Tables.Add(this.tableClinicaExt);
            this.tableConvenioExt = new ConvenioExtDataTable();
            base.Tables.Add(this.tableConvenioExt);
            this.tableEmpresaPortador = new EmpresaPortadorDataTable();
            base.Tables.Add(this.tableEmpresaPortador);
            this.tableFornecedorExt = new FornecedorExtDataTable();
            base.Tables.Add(this.tableFornecedorExt);
            this.tableMedicoAssistente = new MedicoAssistenteDataTable();
            base.Tables.Add(this.tableMedicoAssistente);
            this.tableMedicoAssistenteDetalhes = new MedicoAssistenteDetalhesDataTable();
            base.Tables.Add(this.tableMedicoAssistenteDetalhes);
            this.tablePortador = new PortadorDataTable();
            base.Tables.Add(this.tablePortador);
            this.tablePortadorExcecao = new PortadorExcecaoDataTable();
            base.Tables.Add(this.tablePortadorExcecao);
            this.tablePortadorHorario = new PortadorHorarioDataTable();
            base.Tables.Add(this.tablePortadorHorario);
            this.tablePortadorHorarioVigencia = new PortadorHorarioVigenciaDataTable();
            base.Tables.Add(this.tablePortadorHorarioVigencia);
            this.tablePortadorOrigem = new PortadorOrigemDataTable();
            base.Tables.Add(this.tablePortadorOrigem);
            this.tableProfissionalConvenio = new ProfissionalConvenioDataTable();
            base.Tables.Add(this.tableProfissionalConvenio);
            this.tableProfissionalExt = new ProfissionalExtDataTable();
            base.Tables.Add(this.tableProfissionalExt);
            this.tableProfissionalPortador = new ProfissionalPortadorDataTable();
            base.Tables.Add(this.tableProfissionalPortador);
            this.tableProfissionalPortadorSimples = new ProfissionalPortadorSimplesDataTable();
            base.Tables.Add(this.tableProfissionalPortadorSimples);
        }
        public partial class ClinicaDataTable : global::System.Data.TypedTableBase<ClinicaRow> {
            /// <summary>
            /// These fields cache the four column objects this table defines. The ClinicaRow
            /// accessors index through them instead of searching Columns by name on every read.
            /// </summary>
            private global::System.Data.DataColumn columnIdClinica;
            private global::System.Data.DataColumn columnPercPIS;
            private global::System.Data.DataColumn columnPercCOFINS;
            private global::System.Data.DataColumn columnPercCSLL;
            /// <summary>
            /// TableName is set before anything else, so the table joins the set as Clinica, the
            /// name the dataset's InitVars searches for. The four columns are then built between
            /// BeginInit and EndInit.
            /// </summary>
            public ClinicaDataTable() {
                this.TableName = "Clinica";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Columns are not rebuilt on this path. InitVars picks the column references out of
            /// whatever Columns the base constructor restored, and a column missing there leaves
            /// its field null.
            /// </summary>
            protected ClinicaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// The column properties return the same DataColumn objects the row accessors index
            /// with. They are null only if InitVars found no column of that name.
            /// </summary>
            public global::System.Data.DataColumn IdClinicaColumn {
                get { return this.columnIdClinica; }
            }
            public global::System.Data.DataColumn PercPISColumn {
                get { return this.columnPercPIS; }
            }
            public global::System.Data.DataColumn PercCOFINSColumn {
                get { return this.columnPercCOFINS; }
            }
            public global::System.Data.DataColumn PercCSLLColumn {
                get { return this.columnPercCSLL; }
            }
            /// <summary>
            /// Count mirrors Rows.Count. That includes rows marked Deleted until changes are
            /// accepted, and excludes a row made by NewClinicaRow until it is added.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a ClinicaRow.
            /// The index must lie between 0 and Count - 1.
            /// </summary>
            public ClinicaRow this[int index] {
                get { return ((ClinicaRow)(this.Rows[index])); }
            }
            /// <summary>
            /// NewRow builds a detached row with this table's schema through NewRowFromBuilder. The
            /// row is not in Rows until AddClinicaRow is called. Every column starts as DBNull,
            /// because no column here sets a default value.
            /// </summary>
            public ClinicaRow NewClinicaRow() {
                return ((ClinicaRow)(this.NewRow()));
            }
            /// <summary>
            /// Rows.Add attaches the row and raises the table's row events. It throws if the row is
            /// already in this or another table, so a row from NewClinicaRow can be added only
            /// once.
            /// </summary>
            public void AddClinicaRow(ClinicaRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The base Clone copies columns but no rows, and makes the new instance through
            /// CreateInstance below. Because the copy's column fields may not refer to the columns
            /// it ends up with, InitVars rebinds them by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ClinicaDataTable cln = ((ClinicaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable cloning and copying call CreateInstance to make the new table. Overriding
            /// it makes those copies come back as ClinicaDataTable, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaDataTable();
            }
            /// <summary>
            /// Binds each column field by name. Each name must match the one InitClass gives its
            /// column, otherwise the matching ClinicaRow accessor has no column to index with.
            /// </summary>
            internal void InitVars() {
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnPercPIS = base.Columns["PercPIS"];
                this.columnPercCOFINS = base.Columns["PercCOFINS"];
                this.columnPercCSLL = base.Columns["PercCSLL"];
            }
            /// <summary>
            /// Defines the schema: IdClinica as int and PercPIS, PercCOFINS and PercCSLL as
            /// decimal. There is no key, unique constraint or default, so any column may hold
            /// DBNull and several rows may share the same values.
            /// </summary>
            private void InitClass() {
                // With MappingType.Element, XML output writes the value as a child element of the
                // row element rather than as an attribute. A column holding DBNull is left out of
                // that output.
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnPercPIS = new global::System.Data.DataColumn("PercPIS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercPIS);
                this.columnPercCOFINS = new global::System.Data.DataColumn("PercCOFINS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercCOFINS);
                this.columnPercCSLL = new global::System.Data.DataColumn("PercCSLL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercCSLL);
            }
            /// <summary>
            /// The base class calls this with a builder for each new row, including rows created
            /// while loading data. Every row in this table is therefore a ClinicaRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaRow(builder);
            }
            /// <summary>
            /// The base class uses this type when it needs typed row arrays, such as the arrays
            /// Select returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaRow);
            }
        }
        public partial class ClinicaRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, cast once in the constructor. Each accessor
            /// then reaches the cached column objects without casting Table again.
            /// </summary>
            private ClinicaDataTable tableClinica;
            /// <summary>
            /// The constructor is internal, so code outside this assembly cannot create a
            /// ClinicaRow directly. Rows come from ClinicaDataTable through NewRowFromBuilder.
            /// </summary>
            internal ClinicaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableClinica = ((ClinicaDataTable)(this.Table));
            }
            public int IdClinica {
                get {
                    try {
                        // If the column holds DBNull, the unboxing cast throws
                        // InvalidCastException. That is rethrown as StrongTypingException with the
                        // original as its inner exception. Call IsIdClinicaNull first when the
                        // value may be missing, as it is on a fresh row.
                        return ((int)(this[this.tableClinica.IdClinicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdClinica' in table 'Clinica' is DBNull.", e);
                    }
                }
                // The setter stores the boxed int in the row's current version. An int cannot be
                // null, so SetIdClinicaNull is the only way to clear the value again.
                set { this[this.tableClinica.IdClinicaColumn] = value; }
            }
            /// <summary>
            /// Returns true when the current value is DBNull. For example, it is true on a row just
            /// returned by NewClinicaRow, before IdClinica is assigned.
            /// </summary>
            public bool IsIdClinicaNull() {
                return this.IsNull(this.tableClinica.IdClinicaColumn);
            }
            /// <summary>
            /// Writes DBNull through the same column indexer the setter uses. This is allowed
            /// because the column accepts nulls.
            /// </summary>
            public void SetIdClinicaNull() {
                this[this.tableClinica.IdClinicaColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Same pattern as IdClinica, but unboxing to decimal. For a row with PercPIS set to
            /// 1.65m the getter returns 1.65m. After SetPercPISNull it throws instead of returning
            /// 0.
            /// </summary>
            public decimal PercPIS {
                get {
                    try {
                        return ((decimal)(this[this.tableClinica.PercPISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercPIS' in table 'Clinica' is DBNull.", e);
                    }
                }
                // Any decimal is stored as given, including zero and negative values. No range is
                // checked at this point.
                set { this[this.tableClinica.PercPISColumn] = value; }
            }
            public bool IsPercPISNull() {
                return this.IsNull(this.tableClinica.PercPISColumn);
            }
            public void SetPercPISNull() {
                this[this.tableClinica.PercPISColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// A missing value is never turned into zero. A caller that wants 0 for an unset
            /// PercCOFINS must test IsPercCOFINSNull and supply the 0 itself.
            /// </summary>
            public decimal PercCOFINS {
                get {
                    try {
                        return ((decimal)(this[this.tableClinica.PercCOFINSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercCOFINS' in table 'Clinica' is DBNull.", e);
                    }
                }
                set { this[this.tableClinica.PercCOFINSColumn] = value; }
            }
            public bool IsPercCOFINSNull() {
                return this.IsNull(this.tableClinica.PercCOFINSColumn);
            }
            public void SetPercCOFINSNull() {
                this[this.tableClinica.PercCOFINSColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Each column is checked on its own. With PercCSLL set to 1.00m and PercPIS unset,
            /// reading PercCSLL returns 1.00m while reading PercPIS throws StrongTypingException.
            /// </summary>
            public decimal PercCSLL {
                get {
                    try {
                        return ((decimal)(this[this.tableClinica.PercCSLLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercCSLL' in table 'Clinica' is DBNull.", e);
                    }
                }
                set { this[this.tableClinica.PercCSLLColumn] = value; }
            }
            /// <summary>
            /// Reads only the current value. A row whose PercCSLL was set and then cleared with
            /// SetPercCSLLNull reports true here.
            /// </summary>
            public bool IsPercCSLLNull() {
                return this.IsNull(this.tableClinica.PercCSLLColumn);
            }
            public void SetPercCSLLNull() {
                this[this.tableClinica.PercCSLLColumn] = global::System.Convert.DBNull;
            }
        }
        public partial class ClinicaByIdEmpresaDataTable : global::System.Data.TypedTableBase<ClinicaByIdEmpresaRow> {
            /// <summary>
            /// Same construction sequence as ClinicaDataTable, but InitClass adds no columns. A new
            /// ClinicaByIdEmpresa table has no columns and no rows, and any columns it gets come
            /// from the data loaded into it.
            /// </summary>
            public ClinicaByIdEmpresaDataTable() {
                this.TableName = "ClinicaByIdEmpresa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// InitVars has no column fields to bind after deserialization. Whatever columns the
            /// base constructor restores can be reached only by name through the untyped DataRow
            /// indexer.
            /// </summary>
            protected ClinicaByIdEmpresaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ClinicaByIdEmpresaRow this[int index] {
                get { return ((ClinicaByIdEmpresaRow)(this.Rows[index])); }
            }
            public ClinicaByIdEmpresaRow NewClinicaByIdEmpresaRow() {
                return ((ClinicaByIdEmpresaRow)(this.NewRow()));
            }
            public void AddClinicaByIdEmpresaRow(ClinicaByIdEmpresaRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ClinicaByIdEmpresaDataTable cln = ((ClinicaByIdEmpresaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaByIdEmpresaDataTable();
            }
            /// <summary>
            /// Empty because this table keeps no column fields. The dataset's InitVars still calls
            /// it for every table it finds, so removing it would break that call.
            /// </summary>
            internal void InitVars() {
            }
            /// <summary>
            /// Adds nothing, so unlike Clinica this table fixes no column, type, key or default.
            /// </summary>
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaByIdEmpresaRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaByIdEmpresaRow);
            }
        }
        public partial class ClinicaByIdEmpresaRow : global::System.Data.DataRow {
            /// <summary>
            /// ClinicaByIdEmpresaRow has no typed accessors, so values are read with the inherited
            /// indexer by column name. That indexer throws for a column name the table lacks, and
            /// returns DBNull for an empty value rather than throwing.
            /// </summary>
            private ClinicaByIdEmpresaDataTable tableClinicaByIdEmpresa;
            internal ClinicaByIdEmpresaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableClinicaByIdEmpresa = ((ClinicaByIdEmpresaDataTable)(this.Table));
            }
        }
        public partial class ClinicaExtDataTable : global::System.Data.TypedTableBase<ClinicaExtRow> {
            /// <summary>
            /// ClinicaExt is the name the dataset's InitVars looks up. Changing it here without
            /// changing that lookup leaves the ClinicaExt property null after deserialization or
            /// Clone.
            /// </summary>
            public ClinicaExtDataTable() {
                this.TableName = "ClinicaExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ClinicaExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Rows keeps rows in the order they were added or loaded, so index 0 is the first. The
            /// cast is sound because NewRowFromBuilder only builds ClinicaExtRow.
            /// </summary>
            public ClinicaExtRow this[int index] {
                get { return ((ClinicaExtRow)(this.Rows[index])); }
            }
            public ClinicaExtRow NewClinicaExtRow() {
                return ((ClinicaExtRow)(this.NewRow()));
            }
            public void AddClinicaExtRow(ClinicaExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ClinicaExtDataTable cln = ((ClinicaExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Returning a ClinicaExtDataTable here is what makes Clone and Copy of this table
            /// produce the typed class rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaExtDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaExtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaExtRow);
            }
        }
        public partial class ClinicaExtRow : global::System.Data.DataRow {
            private ClinicaExtDataTable tableClinicaExt;
            internal ClinicaExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableClinicaExt = ((ClinicaExtDataTable)(this.Table));
            }
        }
        public partial class ConvenioExtDataTable : global::System.Data.TypedTableBase<ConvenioExtRow> {
            /// <summary>
            /// Builds an empty table named ConvenioExt with no columns. BeginInit and EndInit still
            /// bracket InitClass, even though it adds nothing.
            /// </summary>
            public ConvenioExtDataTable() {
                this.TableName = "ConvenioExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioExtRow this[int index] {
                get { return ((ConvenioExtRow)(this.Rows[index])); }
            }
            public ConvenioExtRow NewConvenioExtRow() {
                return ((ConvenioExtRow)(this.NewRow()));
            }
            /// <summary>
            /// No key or unique constraint exists, so rows with equal values in every column are
            /// accepted. Rows.Add still refuses a row that is already attached to a table.
            /// </summary>
            public void AddConvenioExtRow(ConvenioExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioExtDataTable cln = ((ConvenioExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioExtDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioExtRow(builder);
            }
            /// <summary>
            /// Every row of ConvenioExt is a ConvenioExtRow, so arrays built from this type can
            /// hold any row of the table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioExtRow);
            }
        }
        public partial class ConvenioExtRow : global::System.Data.DataRow {
            private ConvenioExtDataTable tableConvenioExt;
            internal ConvenioExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // The cast succeeds because the builder comes from a ConvenioExtDataTable, the
                // only caller of this internal constructor.
                this.tableConvenioExt = ((ConvenioExtDataTable)(this.Table));
            }
        }
        public partial class EmpresaPortadorDataTable : global::System.Data.TypedTableBase<EmpresaPortadorRow> {
            /// <summary>
            /// EmpresaPortador follows the same column-less layout. The table exists in the set
            /// from construction, so its property is non-null even before any data arrives.
            /// </summary>
            public EmpresaPortadorDataTable() {
                this.TableName = "EmpresaPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected EmpresaPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Zero on a new set. It grows only through AddEmpresaPortadorRow or data loaded into
            /// the table.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            public EmpresaPortadorRow this[int index] {
                get { return ((EmpresaPortadorRow)(this.Rows[index])); }
            }
            /// <summary>
            /// The new row is detached and has only the columns the table holds at that moment. On
            /// a fresh table that means none, so nothing can be assigned to the row by name until
            /// columns exist.
            /// </summary>
            public EmpresaPortadorRow NewEmpresaPortadorRow() {
                return ((EmpresaPortadorRow)(this.NewRow()));
            }
            public void AddEmpresaPortadorRow(EmpresaPortadorRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                EmpresaPortadorDataTable cln = ((EmpresaPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmpresaPortadorDataTable();
            }
            /// <summary>
            /// Nothing to bind, because this table keeps no column fields. It stays callable so the
            /// dataset's InitVars can treat every table the same way.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmpresaPortadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(EmpresaPortadorRow);
            }
        }
        public partial class EmpresaPortadorRow : global::System.Data.DataRow {
            private EmpresaPortadorDataTable tableEmpresaPortador;
            internal EmpresaPortadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableEmpresaPortador = ((EmpresaPortadorDataTable)(this.Table));
            }
        }
        public partial class FornecedorExtDataTable : global::System.Data.TypedTableBase<FornecedorExtRow> {
            /// <summary>
            /// Creates the FornecedorExt table with its name set before BeginInit. The name must
            /// stay unique within the set, because Tables refuses a duplicate.
            /// </summary>
            public FornecedorExtDataTable() {
                this.TableName = "FornecedorExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected FornecedorExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public FornecedorExtRow this[int index] {
                get { return ((FornecedorExtRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Rows from NewRow are detached until added. A detached row left unadded does not show
            /// up in Count, the indexer or any XML written from the set.
            /// </summary>
            public FornecedorExtRow NewFornecedorExtRow() {
                return ((FornecedorExtRow)(this.NewRow()));
            }
            public void AddFornecedorExtRow(FornecedorExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                FornecedorExtDataTable cln = ((FornecedorExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new FornecedorExtDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// NewRow and data loading both build rows through this method, which keeps every row
            /// in FornecedorExt of type FornecedorExtRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FornecedorExtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(FornecedorExtRow);
            }
        }
        public partial class FornecedorExtRow : global::System.Data.DataRow {
            private FornecedorExtDataTable tableFornecedorExt;
            internal FornecedorExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableFornecedorExt = ((FornecedorExtDataTable)(this.Table));
            }
        }
        public partial class MedicoAssistenteDataTable : global::System.Data.TypedTableBase<MedicoAssistenteRow> {
            /// <summary>
            /// MedicoAssistente is built the same way. It starts empty and without columns, and the
            /// dataset adds it to Tables during construction.
            /// </summary>
            public MedicoAssistenteDataTable() {
                this.TableName = "MedicoAssistente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// On this path the table keeps whatever schema and rows the base constructor restored.
            /// InitVars only needs to run because the typed classes rebind after restoring.
            /// </summary>
            protected MedicoAssistenteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public MedicoAssistenteRow this[int index] {
                get { return ((MedicoAssistenteRow)(this.Rows[index])); }
            }
            public MedicoAssistenteRow NewMedicoAssistenteRow() {
                return ((MedicoAssistenteRow)(this.NewRow()));
            }
            public void AddMedicoAssistenteRow(MedicoAssistenteRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                MedicoAssistenteDataTable cln = ((MedicoAssistenteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new MedicoAssistenteDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Overriding this means rows of MedicoAssistente created anywhere in the data stack
            /// come back as MedicoAssistenteRow, which the indexer and NewMedicoAssistenteRow rely
            /// on when they cast.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MedicoAssistenteRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(MedicoAssistenteRow);
            }
        }
        public partial class MedicoAssistenteRow : global::System.Data.DataRow {
            private MedicoAssistenteDataTable tableMedicoAssistente;
            internal MedicoAssistenteRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMedicoAssistente = ((MedicoAssistenteDataTable)(this.Table));
            }
        }
        public partial class MedicoAssistenteDetalhesDataTable : global::System.Data.TypedTableBase<MedicoAssistenteDetalhesRow> {
            /// <summary>
            /// MedicoAssistenteDetalhes uses the same sequence: set the name, then run the empty
            /// InitClass inside BeginInit and EndInit.
            /// </summary>
            public MedicoAssistenteDetalhesDataTable() {
                this.TableName = "MedicoAssistenteDetalhes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected MedicoAssistenteDetalhesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Casts the untyped row to MedicoAssistenteDetalhesRow. An index outside 0 to Count -
            /// 1 throws instead of returning null.
            /// </summary>
            public MedicoAssistenteDetalhesRow this[int index] {
                get { return ((MedicoAssistenteDetalhesRow)(this.Rows[index])); }
            }
            public MedicoAssistenteDetalhesRow NewMedicoAssistenteDetalhesRow() {
                return ((MedicoAssistenteDetalhesRow)(this.NewRow()));
            }
            public void AddMedicoAssistenteDetalhesRow(MedicoAssistenteDetalhesRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                MedicoAssistenteDetalhesDataTable cln = ((MedicoAssistenteDetalhesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets cloning make a MedicoAssistenteDetalhesDataTable. The Clone override depends on
            /// this, because it casts the base result to that type.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new MedicoAssistenteDetalhesDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MedicoAssistenteDetalhesRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(MedicoAssistenteDetalhesRow);
            }
        }
        public partial class MedicoAssistenteDetalhesRow : global::System.Data.DataRow {
            private MedicoAssistenteDetalhesDataTable tableMedicoAssistenteDetalhes;
            internal MedicoAssistenteDetalhesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMedicoAssistenteDetalhes = ((MedicoAssistenteDetalhesDataTable)(this.Table));
            }
        }
        public partial class PortadorDataTable : global::System.Data.TypedTableBase<PortadorRow> {
            /// <summary>
            /// Portador starts with no columns and no rows. Its rows only gain values once columns
            /// exist in the table, for example after data with a schema is loaded.
            /// </summary>
            public PortadorDataTable() {
                this.TableName = "Portador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Counts rows in every state held in Rows, so a row deleted but not yet accepted still
            /// adds one to the total.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            public PortadorRow this[int index] {
                get { return ((PortadorRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Returns a PortadorRow through the table's NewRowFromBuilder. The row is not part of
            /// Rows until AddPortadorRow is called.
            /// </summary>
            public PortadorRow NewPortadorRow() {
                return ((PortadorRow)(this.NewRow()));
            }
            public void AddPortadorRow(PortadorRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PortadorDataTable cln = ((PortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PortadorRow);
            }
        }
        public partial class PortadorRow : global::System.Data.DataRow {
            private PortadorDataTable tablePortador;
            internal PortadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // The cached table reference is taken from Table at construction. It therefore
                // always names the table that built the row, even while the row is still detached.
                this.tablePortador = ((PortadorDataTable)(this.Table));
            }
        }
        public partial class PortadorExcecaoDataTable : global::System.Data.TypedTableBase<PortadorExcecaoRow> {
            /// <summary>
            /// PortadorExcecao is another column-less table. Its name here must match the
            /// "PortadorExcecao" lookup in the dataset's InitVars.
            /// </summary>
            public PortadorExcecaoDataTable() {
                this.TableName = "PortadorExcecao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PortadorExcecaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public PortadorExcecaoRow this[int index] {
                get { return ((PortadorExcecaoRow)(this.Rows[index])); }
            }
            /// <summary>
            /// The row is created against the table's current columns. Columns added to
            /// PortadorExcecao later also appear on rows already created, with DBNull as their
            /// value.
            /// </summary>
            public PortadorExcecaoRow NewPortadorExcecaoRow() {
                return ((PortadorExcecaoRow)(this.NewRow()));
            }
            public void AddPortadorExcecaoRow(PortadorExcecaoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies structure only, through CreateInstance. InitVars on the copy has no fields to
            /// set here, but it is still called.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PortadorExcecaoDataTable cln = ((PortadorExcecaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorExcecaoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorExcecaoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PortadorExcecaoRow);
            }
        }
        public partial class PortadorExcecaoRow : global::System.Data.DataRow {
            private PortadorExcecaoDataTable tablePortadorExcecao;
            internal PortadorExcecaoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePortadorExcecao = ((PortadorExcecaoDataTable)(this.Table));
            }
        }
        public partial class PortadorHorarioDataTable : global::System.Data.TypedTableBase<PortadorHorarioRow> {
            /// <summary>
            /// PortadorHorario is built empty and column-less, like the other tables without
            /// declared columns.
            /// </summary>
            public PortadorHorarioDataTable() {
                this.TableName = "PortadorHorario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PortadorHorarioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public PortadorHorarioRow this[int index] {
                get { return ((PortadorHorarioRow)(this.Rows[index])); }
            }
            public PortadorHorarioRow NewPortadorHorarioRow() {
                return ((PortadorHorarioRow)(this.NewRow()));
            }
            /// <summary>
            /// Adding the same row twice, or a row that came from another table's NewRow, throws
            /// from Rows.Add, and Rows is left unchanged.
            /// </summary>
            public void AddPortadorHorarioRow(PortadorHorarioRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PortadorHorarioDataTable cln = ((PortadorHorarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorHorarioDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorHorarioRow(builder);
            }
            /// <summary>
            /// Used by the base class when it needs typed row arrays for this table, so those
            /// arrays hold PortadorHorarioRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PortadorHorarioRow);
            }
        }
        public partial class PortadorHorarioRow : global::System.Data.DataRow {
            private PortadorHorarioDataTable tablePortadorHorario;
            internal PortadorHorarioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePortadorHorario = ((PortadorHorarioDataTable)(this.Table));
            }
        }
        public partial class PortadorHorarioVigenciaDataTable : global::System.Data.TypedTableBase<PortadorHorarioVigenciaRow> {
            /// <summary>
            /// PortadorHorarioVigencia follows the same pattern. The table is present from
            /// construction but defines no columns of its own.
            /// </summary>
            public PortadorHorarioVigenciaDataTable() {
                this.TableName = "PortadorHorarioVigencia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PortadorHorarioVigenciaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Reads by position in Rows. Removing a row shifts the later rows down by one, so a
            /// saved index can point at a different row afterwards.
            /// </summary>
            public PortadorHorarioVigenciaRow this[int index] {
                get { return ((PortadorHorarioVigenciaRow)(this.Rows[index])); }
            }
            public PortadorHorarioVigenciaRow NewPortadorHorarioVigenciaRow() {
                return ((PortadorHorarioVigenciaRow)(this.NewRow()));
            }
            public void AddPortadorHorarioVigenciaRow(PortadorHorarioVigenciaRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PortadorHorarioVigenciaDataTable cln = ((PortadorHorarioVigenciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorHorarioVigenciaDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorHorarioVigenciaRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PortadorHorarioVigenciaRow);
            }
        }
        public partial class PortadorHorarioVigenciaRow : global::System.Data.DataRow {
            private PortadorHorarioVigenciaDataTable tablePortadorHorarioVigencia;
            internal PortadorHorarioVigenciaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePortadorHorarioVigencia = ((PortadorHorarioVigenciaDataTable)(this.Table));
            }
        }
        public partial class PortadorOrigemDataTable : global::System.Data.TypedTableBase<PortadorOrigemRow> {
            /// <summary>
            /// Builds PortadorOrigem with its name set first, then runs the empty InitClass inside
            /// BeginInit and EndInit.
            /// </summary>
            public PortadorOrigemDataTable() {
                this.TableName = "PortadorOrigem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PortadorOrigemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public PortadorOrigemRow this[int index] {
                get { return ((PortadorOrigemRow)(this.Rows[index])); }
            }
            public PortadorOrigemRow NewPortadorOrigemRow() {
                return ((PortadorOrigemRow)(this.NewRow()));
            }
            public void AddPortadorOrigemRow(PortadorOrigemRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The clone has the same columns as this table but no rows. Copy, by contrast, brings
            /// the rows across as well.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PortadorOrigemDataTable cln = ((PortadorOrigemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorOrigemDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorOrigemRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PortadorOrigemRow);
            }
        }
        public partial class PortadorOrigemRow : global::System.Data.DataRow {
            private PortadorOrigemDataTable tablePortadorOrigem;
            internal PortadorOrigemRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePortadorOrigem = ((PortadorOrigemDataTable)(this.Table));
            }
        }
        public partial class ProfissionalConvenioDataTable : global::System.Data.TypedTableBase<ProfissionalConvenioRow> {
            /// <summary>
            /// ProfissionalConvenio is created empty. Its column set is whatever the loaded data
            /// brings.
            /// </summary>
            public ProfissionalConvenioDataTable() {
                this.TableName = "ProfissionalConvenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ProfissionalConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ProfissionalConvenioRow this[int index] {
                get { return ((ProfissionalConvenioRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Returns a detached ProfissionalConvenioRow. Every column the table holds at that
            /// moment starts as DBNull, because this table sets no defaults.
            /// </summary>
            public ProfissionalConvenioRow NewProfissionalConvenioRow() {
                return ((ProfissionalConvenioRow)(this.NewRow()));
            }
            public void AddProfissionalConvenioRow(ProfissionalConvenioRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ProfissionalConvenioDataTable cln = ((ProfissionalConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalConvenioDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalConvenioRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalConvenioRow);
            }
        }
        public partial class ProfissionalConvenioRow : global::System.Data.DataRow {
            private ProfissionalConvenioDataTable tableProfissionalConvenio;
            internal ProfissionalConvenioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableProfissionalConvenio = ((ProfissionalConvenioDataTable)(this.Table));
            }
        }
        public partial class ProfissionalExtDataTable : global::System.Data.TypedTableBase<ProfissionalExtRow> {
            /// <summary>
            /// ProfissionalExt is built the same way. Because its InitClass is empty, a new
            /// instance has an empty Columns collection.
            /// </summary>
            public ProfissionalExtDataTable() {
                this.TableName = "ProfissionalExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ProfissionalExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ProfissionalExtRow this[int index] {
                get { return ((ProfissionalExtRow)(this.Rows[index])); }
            }
            public ProfissionalExtRow NewProfissionalExtRow() {
                return ((ProfissionalExtRow)(this.NewRow()));
            }
            public void AddProfissionalExtRow(ProfissionalExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ProfissionalExtDataTable cln = ((ProfissionalExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalExtDataTable();
            }
            /// <summary>
            /// Kept empty because the table caches no column references. Columns added to it later
            /// are still reachable by name.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalExtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalExtRow);
            }
        }
        public partial class ProfissionalExtRow : global::System.Data.DataRow {
            private ProfissionalExtDataTable tableProfissionalExt;
            internal ProfissionalExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableProfissionalExt = ((ProfissionalExtDataTable)(this.Table));
            }
        }
        public partial class ProfissionalPortadorDataTable : global::System.Data.TypedTableBase<ProfissionalPortadorRow> {
            /// <summary>
            /// ProfissionalPortador starts empty and column-less, and is added to the set by the
            /// dataset's InitClass.
            /// </summary>
            public ProfissionalPortadorDataTable() {
                this.TableName = "ProfissionalPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ProfissionalPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ProfissionalPortadorRow this[int index] {
                get { return ((ProfissionalPortadorRow)(this.Rows[index])); }
            }
            public ProfissionalPortadorRow NewProfissionalPortadorRow() {
                return ((ProfissionalPortadorRow)(this.NewRow()));
            }
            /// <summary>
            /// Adding the row makes it visible to Count and the indexer. Adding a row that is
            /// already in a table throws instead of adding a duplicate entry.
            /// </summary>
            public void AddProfissionalPortadorRow(ProfissionalPortadorRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ProfissionalPortadorDataTable cln = ((ProfissionalPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalPortadorDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalPortadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalPortadorRow);
            }
        }
        public partial class ProfissionalPortadorRow : global::System.Data.DataRow {
            private ProfissionalPortadorDataTable tableProfissionalPortador;
            internal ProfissionalPortadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableProfissionalPortador = ((ProfissionalPortadorDataTable)(this.Table));
            }
        }
        public partial class ProfissionalPortadorSimplesDataTable : global::System.Data.TypedTableBase<ProfissionalPortadorSimplesRow> {
            /// <summary>
            /// ProfissionalPortadorSimples is the last table the dataset's InitClass adds, so it
            /// sits last in Tables on a set built new.
            /// </summary>
            public ProfissionalPortadorSimplesDataTable() {
                this.TableName = "ProfissionalPortadorSimples";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ProfissionalPortadorSimplesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ProfissionalPortadorSimplesRow this[int index] {
                get { return ((ProfissionalPortadorSimplesRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Creates the row through NewRowFromBuilder. It must still be passed to
            /// AddProfissionalPortadorSimplesRow to become part of the table.
            /// </summary>
            public ProfissionalPortadorSimplesRow NewProfissionalPortadorSimplesRow() {
                return ((ProfissionalPortadorSimplesRow)(this.NewRow()));
            }
            public void AddProfissionalPortadorSimplesRow(ProfissionalPortadorSimplesRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ProfissionalPortadorSimplesDataTable cln = ((ProfissionalPortadorSimplesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalPortadorSimplesDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Every row this table creates, whether from NewRow or from loaded data, is a
            /// ProfissionalPortadorSimplesRow. The cast in the indexer depends on that.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalPortadorSimplesRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalPortadorSimplesRow);
            }
        }
        public partial class ProfissionalPortadorSimplesRow : global::System.Data.DataRow {
            private ProfissionalPortadorSimplesDataTable tableProfissionalPortadorSimples;
            /// <summary>
            /// The row keeps its owning table as the typed class. It reads its values only through
            /// the inherited DataRow indexer, since it declares no accessors of its own.
            /// </summary>
            internal ProfissionalPortadorSimplesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableProfissionalPortadorSimples = ((ProfissionalPortadorSimplesDataTable)(this.Table));
            }
        }
    }
}
