/*
 * Holds seventeen typed tables in one DataSet named dsPortador, each a TypedTableBase subclass
 * paired with its own DataRow subclass. The public constructor runs InitClass, which creates every
 * table, caches it in a field and adds it to Tables in a fixed order. Deserialization and Clone
 * skip InitClass and run InitVars instead, which finds each table again by its name and lets that
 * table rebind its own column fields. Each table creates its rows only through NewRowFromBuilder,
 * which is why each indexer can cast entries of Rows to the row type. ClinicaExt is the one table
 * whose InitClass adds columns.
 */
#pragma warning disable 1591
namespace wcFenmetroGrupoPreco.Portador {
    
    
    /// <summary>
    /// DataSet tipado do serviço Portador.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPortador")]
    public partial class dsPortador : global::System.Data.DataSet {
        
        /// <summary>
        /// Table cached at Tables[0], the first one InitClass adds. It becomes null if InitVars
        /// runs on a DataSet that holds no table named ClinicaByIdEmpresa.
        /// </summary>
        private ClinicaByIdEmpresaDataTable tableClinicaByIdEmpresa;
        
        /// <summary>
        /// Clinica table, Tables[1] after InitClass. The property below hands out this reference
        /// directly, so it is null whenever InitVars did not find the name.
        /// </summary>
        private ClinicaDataTable tableClinica;
        
        /// <summary>
        /// ClinicaExt table at Tables[2]; its own InitClass builds the IdClinica, FantasiaApelido
        /// and Status columns.
        /// </summary>
        private ClinicaExtDataTable tableClinicaExt;
        
        /// <summary>
        /// ConvenioExt table at Tables[3]. Like every field here it is assigned in both InitClass
        /// and InitVars, and both methods must use the same table name.
        /// </summary>
        private ConvenioExtDataTable tableConvenioExt;
        
        /// <summary>
        /// EmpresaPortador table at Tables[4]. If a plain DataTable with this name is present
        /// instead, the cast in InitVars throws InvalidCastException.
        /// </summary>
        private EmpresaPortadorDataTable tableEmpresaPortador;
        
        /// <summary>
        /// FornecedorExt table at Tables[5], set by InitClass on construction and by InitVars after
        /// Clone or deserialization.
        /// </summary>
        private FornecedorExtDataTable tableFornecedorExt;
        
        /// <summary>
        /// MedicoAssistente table at Tables[6].
        /// </summary>
        private MedicoAssistenteDataTable tableMedicoAssistente;
        
        /// <summary>
        /// MedicoAssistenteDetalhes table at Tables[7]; it is a separate table from
        /// MedicoAssistente and is looked up by its own full name.
        /// </summary>
        private MedicoAssistenteDetalhesDataTable tableMedicoAssistenteDetalhes;
        
        /// <summary>
        /// Portador table at Tables[8], the ninth one added by InitClass.
        /// </summary>
        private PortadorDataTable tablePortador;
        
        /// <summary>
        /// PortadorExcecao table at Tables[9].
        /// </summary>
        private PortadorExcecaoDataTable tablePortadorExcecao;
        
        /// <summary>
        /// PortadorHorario table at Tables[10].
        /// </summary>
        private PortadorHorarioDataTable tablePortadorHorario;
        
        /// <summary>
        /// PortadorHorarioVigencia table at Tables[11]; its lookup string is the full name, not a
        /// prefix of PortadorHorario.
        /// </summary>
        private PortadorHorarioVigenciaDataTable tablePortadorHorarioVigencia;
        
        /// <summary>
        /// PortadorOrigem table at Tables[12].
        /// </summary>
        private PortadorOrigemDataTable tablePortadorOrigem;
        
        /// <summary>
        /// ProfissionalConvenio table at Tables[13].
        /// </summary>
        private ProfissionalConvenioDataTable tableProfissionalConvenio;
        
        /// <summary>
        /// ProfissionalExt table at Tables[14].
        /// </summary>
        private ProfissionalExtDataTable tableProfissionalExt;
        
        /// <summary>
        /// ProfissionalPortador table at Tables[15].
        /// </summary>
        private ProfissionalPortadorDataTable tableProfissionalPortador;
        
        /// <summary>
        /// ProfissionalPortadorSimples table at Tables[16], the last one added, so Tables.Count is
        /// 17 once InitClass finishes.
        /// </summary>
        private ProfissionalPortadorSimplesDataTable tableProfissionalPortadorSimples;
        
        /// <summary>
        /// Builds a fresh DataSet holding all seventeen tables with no rows loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPortador() {
            // BeginInit and EndInit bracket the schema build, so the DataSet treats adding the
            // tables as one initialization step rather than a series of separate edits.
            this.BeginInit();
            // InitClass both creates the tables and fills the fields, so InitVars is not needed on
            // this path.
            this.InitClass();
            // Closes the bracket opened by BeginInit; leaving it out would keep the DataSet in its
            // initializing state.
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds an instance from serialized data. The base constructor gets false for its
        /// schema-construction flag, and InitClass does not run here, so the fields depend entirely
        /// on InitVars below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPortador(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binds the seventeen fields by table name. Any name the restored DataSet lacks leaves
            // its field null, and the matching property then returns null.
            this.InitVars();
        }
        
        /// <summary>
        /// Typed access to Tables[0] with no name lookup and no cast at the call site; it returns
        /// the field as last set by InitClass or InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClinicaByIdEmpresaDataTable ClinicaByIdEmpresa {
            get {
                return this.tableClinicaByIdEmpresa;
            }
        }
        
        /// <summary>
        /// Example: after the public constructor, ds.Clinica and ds.Tables["Clinica"] are the same
        /// object, because InitClass stored the reference before adding it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClinicaDataTable Clinica {
            get {
                return this.tableClinica;
            }
        }
        
        /// <summary>
        /// Returns the table whose IdClinicaColumn, FantasiaApelidoColumn and StatusColumn
        /// properties give direct DataColumn access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClinicaExtDataTable ClinicaExt {
            get {
                return this.tableClinicaExt;
            }
        }
        
        /// <summary>
        /// If the instance came from serialized data without a ConvenioExt table, this returns
        /// null, and reading .Rows on the result throws NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioExtDataTable ConvenioExt {
            get {
                return this.tableConvenioExt;
            }
        }
        
        /// <summary>
        /// The property reads a cached field, so after Tables is changed directly the field keeps
        /// its old value until InitVars runs again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EmpresaPortadorDataTable EmpresaPortador {
            get {
                return this.tableEmpresaPortador;
            }
        }
        
        /// <summary>
        /// FornecedorExt accessor; the result can be enumerated as FornecedorExtRow items because
        /// TypedTableBase enumerates its rows as the row type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FornecedorExtDataTable FornecedorExt {
            get {
                return this.tableFornecedorExt;
            }
        }
        
        /// <summary>
        /// MedicoAssistente accessor, same object as Tables[6] after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MedicoAssistenteDataTable MedicoAssistente {
            get {
                return this.tableMedicoAssistente;
            }
        }
        
        /// <summary>
        /// MedicoAssistenteDetalhes accessor, same object as Tables[7] after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MedicoAssistenteDetalhesDataTable MedicoAssistenteDetalhes {
            get {
                return this.tableMedicoAssistenteDetalhes;
            }
        }
        
        /// <summary>
        /// Portador accessor. Example: after the public constructor, ds.Portador.Rows.Count is 0
        /// until rows are loaded or added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PortadorDataTable Portador {
            get {
                return this.tablePortador;
            }
        }
        
        /// <summary>
        /// PortadorExcecao accessor, returning the field set at Tables[9].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PortadorExcecaoDataTable PortadorExcecao {
            get {
                return this.tablePortadorExcecao;
            }
        }
        
        /// <summary>
        /// PortadorHorario accessor; foreach over it yields PortadorHorarioRow values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PortadorHorarioDataTable PortadorHorario {
            get {
                return this.tablePortadorHorario;
            }
        }
        
        /// <summary>
        /// PortadorHorarioVigencia accessor, returning the Tables[11] reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PortadorHorarioVigenciaDataTable PortadorHorarioVigencia {
            get {
                return this.tablePortadorHorarioVigencia;
            }
        }
        
        /// <summary>
        /// PortadorOrigem accessor, null only when InitVars found no table of that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PortadorOrigemDataTable PortadorOrigem {
            get {
                return this.tablePortadorOrigem;
            }
        }
        
        /// <summary>
        /// ProfissionalConvenio accessor, returning the Tables[13] reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfissionalConvenioDataTable ProfissionalConvenio {
            get {
                return this.tableProfissionalConvenio;
            }
        }
        
        /// <summary>
        /// ProfissionalExt accessor, returning the Tables[14] reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfissionalExtDataTable ProfissionalExt {
            get {
                return this.tableProfissionalExt;
            }
        }
        
        /// <summary>
        /// ProfissionalPortador accessor, returning the Tables[15] reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfissionalPortadorDataTable ProfissionalPortador {
            get {
                return this.tableProfissionalPortador;
            }
        }
        
        /// <summary>
        /// ProfissionalPortadorSimples accessor, returning the last table added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfissionalPortadorSimplesDataTable ProfissionalPortadorSimples {
            get {
                return this.tableProfissionalPortadorSimples;
            }
        }
        
        /// <summary>
        /// Copies the schema into a new dsPortador. DataSet.Clone copies structure but not data, so
        /// every table in the result starts with zero rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast holds because base.Clone creates the copy with this instance's runtime
            // type.
            dsPortador cln = ((dsPortador)(base.Clone()));
            // The copy's cached fields must point at the copy's own tables. InitVars looks each
            // one up by name, so the copy's properties return the copy's tables, not this
            // instance's.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Re-links every cached field to the table that now carries its name in Tables, then lets
        /// that table re-link its own column fields. The serialization constructor and Clone both
        /// call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Tables[name] returns null when no table has that name, and casting null gives null.
            // A table with the right name but another type makes the cast throw
            // InvalidCastException.
            this.tableClinicaByIdEmpresa = ((ClinicaByIdEmpresaDataTable)(base.Tables["ClinicaByIdEmpresa"]));
            // The null check skips the nested call for a missing table instead of dereferencing
            // null; the same guard repeats for each of the seventeen tables below.
            if ((this.tableClinicaByIdEmpresa != null)) {
                // The nested InitVars of ClinicaByIdEmpresaDataTable has an empty body, so this
                // call changes nothing.
                this.tableClinicaByIdEmpresa.InitVars();
            }
            this.tableClinica = ((ClinicaDataTable)(base.Tables["Clinica"]));
            if ((this.tableClinica != null)) {
                this.tableClinica.InitVars();
            }
            // Each name string here must match the TableName that table's constructor sets, for
            // example "ClinicaExt"; a mismatch would leave the field null even though the table
            // exists.
            this.tableClinicaExt = ((ClinicaExtDataTable)(base.Tables["ClinicaExt"]));
            if ((this.tableClinicaExt != null)) {
                // This nested call has an effect: it rebinds the IdClinica, FantasiaApelido and
                // Status column fields by name.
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
            // "Portador" must match the name set in PortadorDataTable's constructor; renaming one
            // side alone would leave this field null without any error.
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
            // Each table is found by name rather than by position, so the order of these lookups
            // does not change the result.
            this.tableProfissionalPortadorSimples = ((ProfissionalPortadorSimplesDataTable)(base.Tables["ProfissionalPortadorSimples"]));
            if ((this.tableProfissionalPortadorSimples != null)) {
                this.tableProfissionalPortadorSimples.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema from scratch for the public constructor: first the DataSet's XML
        /// identity, then each table is created, cached and added to Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the root element name WriteXml uses; it matches the XmlRoot attribute
            // on the class, so DataSet XML and XmlSerializer output share the root name.
            this.DataSetName = "dsPortador";
            // An empty Prefix writes the XML namespace without a prefix, as the default namespace.
            this.Prefix = "";
            // Namespace sets the XML namespace for the DataSet's elements in WriteXml output and
            // in its XML schema.
            this.Namespace = "http://tempuri.org/dsPortador.xsd";
            // With EnforceConstraints on, any unique or foreign-key constraint on these tables is
            // checked as rows change, and a change that breaks one throws ConstraintException.
            this.EnforceConstraints = true;
            // Each table is created and its reference stored in the field before the add, so the
            // properties work without a lookup afterwards.
            this.tableClinicaByIdEmpresa = new ClinicaByIdEmpresaDataTable();
            // Add fixes the position, so ClinicaByIdEmpresa becomes Tables[0]. Tables.Add throws
            // DuplicateNameException if a table with the same name is already present, so every
            // TableName here must differ.
            base.Tables.Add(this.tableClinicaByIdEmpresa);
            this.tableClinica = new ClinicaDataTable();
            base.Tables.Add(this.tableClinica);
            this.tableClinicaExt = new ClinicaExtDataTable();
            // ClinicaExt's constructor has already built its three columns, so the table enters
            // Tables complete.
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
            // Portador is the ninth table added, so it sits at Tables[8].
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
            // Final add; the seventeen fields and the seventeen entries of Tables now hold the
            // same objects.
            base.Tables.Add(this.tableProfissionalPortadorSimples);
        }
        
        /// <summary>
        /// Tabela ClinicaByIdEmpresa do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ClinicaByIdEmpresaDataTable : global::System.Data.TypedTableBase<ClinicaByIdEmpresaRow> {
            
            /// <summary>
            /// Creates a standalone table named ClinicaByIdEmpresa; it belongs to no DataSet until
            /// Tables.Add is called on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaByIdEmpresaDataTable() {
                // TableName is set before BeginInit and is the key dsPortador.InitVars uses to
                // find this table again.
                this.TableName = "ClinicaByIdEmpresa";
                // BeginInit and EndInit bracket InitClass so column and constraint setup counts as
                // one initialization step; here InitClass adds nothing.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization constructor: base(info, context) restores the table from the
            /// serialized data, then InitVars rebinds fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClinicaByIdEmpresaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed row indexer over Rows. Example: with three rows, indices 0 to 2 return rows
            /// and index 3 throws IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaByIdEmpresaRow this[int index] {
                get {
                    return ((ClinicaByIdEmpresaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Copies the schema but no rows into a new instance made through CreateInstance;
            /// InitVars then rebinds the copy's fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClinicaByIdEmpresaDataTable cln = ((ClinicaByIdEmpresaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable's Clone and Copy create their result through this method, so overriding it
            /// keeps the copy a ClinicaByIdEmpresaDataTable and lets the cast in Clone succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaByIdEmpresaDataTable();
            }
            
            /// <summary>
            /// Has no column fields to rebind, so the body is empty; Clone, the serialization
            /// constructor and dsPortador.InitVars still call it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Adds no columns, so a new instance starts with an empty column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// The table calls this for every new row, including NewRow and rows added while
            /// loading; returning ClinicaByIdEmpresaRow is what makes the cast in the indexer
            /// valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaByIdEmpresaRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base which row type this table produces, for the places where it
            /// builds arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaByIdEmpresaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ClinicaByIdEmpresa.
        /// </summary>
        public partial class ClinicaByIdEmpresaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, typed; assigned once in the constructor below.
            /// </summary>
            private ClinicaByIdEmpresaDataTable tableClinicaByIdEmpresa;
            
            /// <summary>
            /// Only a DataRowBuilder handed out by this table's NewRowFromBuilder reaches here: the
            /// constructor is internal and callers cannot create a builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClinicaByIdEmpresaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already attached the row to its table, so this.Table is set and the
                // cast matches the table that built the row.
                this.tableClinicaByIdEmpresa = ((ClinicaByIdEmpresaDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela Clinica do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ClinicaDataTable : global::System.Data.TypedTableBase<ClinicaRow> {
            
            /// <summary>
            /// Standalone Clinica table; the name set here is the one dsPortador.InitVars looks up
            /// with the string "Clinica".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaDataTable() {
                this.TableName = "Clinica";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// When this table is deserialized, base(info, context) restores it from the serialized
            /// data before InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClinicaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: this[0] returns the first row as ClinicaRow; with zero rows, any index
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaRow this[int index] {
                get {
                    return ((ClinicaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The result is a separate Clinica table with the same empty column set and no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClinicaDataTable cln = ((ClinicaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies the instance that Clone fills, keeping its type ClinicaDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Every row in this table is a ClinicaRow, since the table creates its rows only here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Clinica.
        /// </summary>
        public partial class ClinicaRow : global::System.Data.DataRow {
            
            private ClinicaDataTable tableClinica;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClinicaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast cannot fail here because the builder came from a ClinicaDataTable.
                this.tableClinica = ((ClinicaDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// As clínicas com o portador (nome fantasia) e o status.
        /// </summary>
        [global::System.Serializable()]
        public partial class ClinicaExtDataTable : global::System.Data.TypedTableBase<ClinicaExtRow> {
            
            /// <summary>
            /// IdClinica column, typed int; set by InitClass and rebound by InitVars after Clone or
            /// deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnIdClinica;
            
            /// <summary>
            /// FantasiaApelido column, typed string.
            /// </summary>
            private global::System.Data.DataColumn columnFantasiaApelido;
            
            /// <summary>
            /// Status column, also a string; InitClass places no limit on its values, so any text
            /// is stored.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaExtDataTable() {
                // The string "ClinicaExt" is also what dsPortador.InitVars looks up; in a
                // dsPortador built by its constructor the table sits at Tables[2].
                this.TableName = "ClinicaExt";
                // The three columns are added between BeginInit and EndInit.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// A restored table is a new object whose column fields start null, so InitVars must
            /// rebind them after the base has restored the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClinicaExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached IdClinica column; row[table.IdClinicaColumn] reads a value by
            /// column object instead of by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClinicaColumn {
                get {
                    return this.columnIdClinica;
                }
            }
            
            /// <summary>
            /// Returns null if the table was restored from data that lacks a FantasiaApelido
            /// column, because InitVars found no such name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FantasiaApelidoColumn {
                get {
                    return this.columnFantasiaApelido;
                }
            }
            
            /// <summary>
            /// Status column accessor; like the other two it reads a field, not the Columns
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            /// <summary>
            /// Example: if Rows holds two clinics, this[1] returns the second as ClinicaExtRow and
            /// this[2] throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaExtRow this[int index] {
                get {
                    return ((ClinicaExtRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The copy has its own three DataColumn objects, distinct from this table's, so
            /// InitVars must point the copy's fields at them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClinicaExtDataTable cln = ((ClinicaExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies typed as ClinicaExtDataTable so the cast in Clone holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaExtDataTable();
            }
            
            /// <summary>
            /// Columns[name] returns null for an absent name, so each field ends up as the matching
            /// column or null; nothing here throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Rebinding by name means the field follows whichever column now carries the name
                // IdClinica.
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnFantasiaApelido = base.Columns["FantasiaApelido"];
                this.columnStatus = base.Columns["Status"];
            }
            
            /// <summary>
            /// Creates the three columns in order, so IdClinica is Columns[0], FantasiaApelido
            /// Columns[1] and Status Columns[2].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Arguments: column name, data type int, a null expression so the value is stored
                // and not computed, and MappingType.Element so WriteXml writes it as a child
                // element. AllowDBNull and Unique keep their defaults, so nulls are accepted and
                // duplicate IdClinica values are allowed.
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                // Columns.Add throws DuplicateNameException if a column with the same name exists,
                // so each name in this method must differ.
                base.Columns.Add(this.columnIdClinica);
                // Same pattern for the string FantasiaApelido column; a value never set reads back
                // as DBNull.Value.
                this.columnFantasiaApelido = new global::System.Data.DataColumn("FantasiaApelido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasiaApelido);
                // Status is stored as a string; reading an unset Status through row["Status"]
                // gives DBNull.Value, not null.
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
            }
            
            /// <summary>
            /// Rows made by NewRow come back as ClinicaExtRow; their columns can be filled through
            /// the column fields before Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaExtRow(builder);
            }
            
            /// <summary>
            /// Reports ClinicaExtRow as the row type, matching what NewRowFromBuilder returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ClinicaExt.
        /// </summary>
        public partial class ClinicaExtRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning ClinicaExt table, set in the constructor below.
            /// </summary>
            private ClinicaExtDataTable tableClinicaExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClinicaExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because only ClinicaExtDataTable.NewRowFromBuilder supplies
                // builders for this row type.
                this.tableClinicaExt = ((ClinicaExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioExt do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioExtDataTable : global::System.Data.TypedTableBase<ConvenioExtRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioExtDataTable() {
                // "ConvenioExt" here must equal the string dsPortador.InitVars looks up, or the
                // cached field there stays null.
                this.TableName = "ConvenioExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The base restores the table from the serialized data; the InitVars call that follows
            /// has an empty body.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: this[0] on an empty ConvenioExt table throws IndexOutOfRangeException
            /// rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioExtRow this[int index] {
                get {
                    return ((ConvenioExtRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Clone returns a ConvenioExtDataTable with no rows, because CreateInstance below
            /// supplies the instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConvenioExtDataTable cln = ((ConvenioExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Creates ConvenioExtRow for every row this table makes, which keeps the indexer cast
            /// valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioExt.
        /// </summary>
        public partial class ConvenioExtRow : global::System.Data.DataRow {
            
            private ConvenioExtDataTable tableConvenioExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already the ConvenioExt table here, set by base(rb).
                this.tableConvenioExt = ((ConvenioExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela EmpresaPortador do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class EmpresaPortadorDataTable : global::System.Data.TypedTableBase<EmpresaPortadorRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmpresaPortadorDataTable() {
                // Name key for this table, matched by the "EmpresaPortador" lookup in
                // dsPortador.InitVars.
                this.TableName = "EmpresaPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores the table through the base, then runs the empty InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EmpresaPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Casts the row at the given index to EmpresaPortadorRow; an index at or past
            /// Rows.Count throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmpresaPortadorRow this[int index] {
                get {
                    return ((EmpresaPortadorRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EmpresaPortadorDataTable cln = ((EmpresaPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives Clone and Copy an EmpresaPortadorDataTable to fill instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmpresaPortadorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// The only place EmpresaPortadorRow objects are created, so every row of this table
            /// has that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmpresaPortadorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmpresaPortadorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de EmpresaPortador.
        /// </summary>
        public partial class EmpresaPortadorRow : global::System.Data.DataRow {
            
            private EmpresaPortadorDataTable tableEmpresaPortador;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmpresaPortadorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Stores the owning table typed, taken from this.Table, which base(rb) has already
                // set.
                this.tableEmpresaPortador = ((EmpresaPortadorDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela FornecedorExt do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class FornecedorExtDataTable : global::System.Data.TypedTableBase<FornecedorExtRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FornecedorExtDataTable() {
                // "FornecedorExt" is both this table's name and the key dsPortador.InitVars uses
                // for Tables[5].
                this.TableName = "FornecedorExt";
                // BeginInit and EndInit wrap an InitClass that adds no columns.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FornecedorExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: with one row, this[0] is that row as FornecedorExtRow and this[-1] throws
            /// IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FornecedorExtRow this[int index] {
                get {
                    return ((FornecedorExtRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The copy keeps the schema and drops the rows; InitVars on it does nothing because
            /// there are no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FornecedorExtDataTable cln = ((FornecedorExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FornecedorExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Returning FornecedorExtRow here is what lets the indexer and enumeration hand out
            /// that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FornecedorExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FornecedorExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de FornecedorExt.
        /// </summary>
        public partial class FornecedorExtRow : global::System.Data.DataRow {
            
            private FornecedorExtDataTable tableFornecedorExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FornecedorExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast matches because only FornecedorExtDataTable builds these rows.
                this.tableFornecedorExt = ((FornecedorExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela MedicoAssistente do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class MedicoAssistenteDataTable : global::System.Data.TypedTableBase<MedicoAssistenteRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MedicoAssistenteDataTable() {
                // "MedicoAssistente" is the exact name dsPortador.InitVars looks up for Tables[6].
                this.TableName = "MedicoAssistente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table from the serialized data; the following InitVars is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MedicoAssistenteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed indexer; the cast cannot fail because NewRowFromBuilder below creates every
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MedicoAssistenteRow this[int index] {
                get {
                    return ((MedicoAssistenteRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MedicoAssistenteDataTable cln = ((MedicoAssistenteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies a MedicoAssistenteDataTable for Clone, so the cast there holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MedicoAssistenteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Every row of this table is created here as MedicoAssistenteRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MedicoAssistenteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MedicoAssistenteRow);
            }
        }
        
        /// <summary>
        /// Uma linha de MedicoAssistente.
        /// </summary>
        public partial class MedicoAssistenteRow : global::System.Data.DataRow {
            
            private MedicoAssistenteDataTable tableMedicoAssistente;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MedicoAssistenteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row's table reference is cached typed; base(rb) set this.Table first.
                this.tableMedicoAssistente = ((MedicoAssistenteDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela MedicoAssistenteDetalhes do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class MedicoAssistenteDetalhesDataTable : global::System.Data.TypedTableBase<MedicoAssistenteDetalhesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MedicoAssistenteDetalhesDataTable() {
                // The full name "MedicoAssistenteDetalhes" is the key for Tables[7]; it must stay
                // distinct from "MedicoAssistente" or Tables.Add in dsPortador throws
                // DuplicateNameException.
                this.TableName = "MedicoAssistenteDetalhes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores through the base; InitVars has nothing to bind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MedicoAssistenteDetalhesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: with five rows, this[4] is the last MedicoAssistenteDetalhesRow and this[5]
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MedicoAssistenteDetalhesRow this[int index] {
                get {
                    return ((MedicoAssistenteDetalhesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MedicoAssistenteDetalhesDataTable cln = ((MedicoAssistenteDetalhesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones typed as MedicoAssistenteDetalhesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MedicoAssistenteDetalhesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes every new row a MedicoAssistenteDetalhesRow, including rows created while
            /// loading data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MedicoAssistenteDetalhesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MedicoAssistenteDetalhesRow);
            }
        }
        
        /// <summary>
        /// Uma linha de MedicoAssistenteDetalhes.
        /// </summary>
        public partial class MedicoAssistenteDetalhesRow : global::System.Data.DataRow {
            
            private MedicoAssistenteDetalhesDataTable tableMedicoAssistenteDetalhes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MedicoAssistenteDetalhesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast is safe to rely on because the builder came from a
                // MedicoAssistenteDetalhesDataTable.
                this.tableMedicoAssistenteDetalhes = ((MedicoAssistenteDetalhesDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela Portador do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class PortadorDataTable : global::System.Data.TypedTableBase<PortadorRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorDataTable() {
                // "Portador" is the name dsPortador.InitVars looks up to fill the Portador
                // property, at Tables[8].
                this.TableName = "Portador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table; the empty InitVars then runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Row access by position; Rows[index] throws IndexOutOfRangeException outside 0 to
            /// Rows.Count - 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorRow this[int index] {
                get {
                    return ((PortadorRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Returns a Portador table with the same schema and zero rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PortadorDataTable cln = ((PortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Sole creator of PortadorRow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PortadorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Portador.
        /// </summary>
        public partial class PortadorRow : global::System.Data.DataRow {
            
            private PortadorDataTable tablePortador;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortadorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table typed after base(rb) has attached the row.
                this.tablePortador = ((PortadorDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela PortadorExcecao do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class PortadorExcecaoDataTable : global::System.Data.TypedTableBase<PortadorExcecaoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorExcecaoDataTable() {
                // "PortadorExcecao" ties this table to the field at Tables[9] in dsPortador.
                this.TableName = "PortadorExcecao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table from serialized data; InitVars has nothing to rebind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PortadorExcecaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: this[0] on a table with two rows returns the first PortadorExcecaoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorExcecaoRow this[int index] {
                get {
                    return ((PortadorExcecaoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PortadorExcecaoDataTable cln = ((PortadorExcecaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Clone fills the instance returned here, so the copy stays a
            /// PortadorExcecaoDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorExcecaoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// New rows of this table are always PortadorExcecaoRow, created here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorExcecaoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PortadorExcecaoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PortadorExcecao.
        /// </summary>
        public partial class PortadorExcecaoRow : global::System.Data.DataRow {
            
            private PortadorExcecaoDataTable tablePortadorExcecao;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortadorExcecaoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already this row's table, set by base(rb).
                this.tablePortadorExcecao = ((PortadorExcecaoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela PortadorHorario do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class PortadorHorarioDataTable : global::System.Data.TypedTableBase<PortadorHorarioRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorHorarioDataTable() {
                // "PortadorHorario" is the key for Tables[10]; "PortadorHorarioVigencia" is a
                // separate name for a separate table.
                this.TableName = "PortadorHorario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores the table through the base; the empty InitVars follows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PortadorHorarioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed indexer over Rows; out-of-range indices throw IndexOutOfRangeException from
            /// the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorHorarioRow this[int index] {
                get {
                    return ((PortadorHorarioRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Copy keeps the schema and has no rows; InitVars on it is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PortadorHorarioDataTable cln = ((PortadorHorarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorHorarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Creating PortadorHorarioRow here is what makes foreach over this table yield that
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorHorarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PortadorHorarioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PortadorHorario.
        /// </summary>
        public partial class PortadorHorarioRow : global::System.Data.DataRow {
            
            private PortadorHorarioDataTable tablePortadorHorario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortadorHorarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast matches the table that created the builder.
                this.tablePortadorHorario = ((PortadorHorarioDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela PortadorHorarioVigencia do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class PortadorHorarioVigenciaDataTable : global::System.Data.TypedTableBase<PortadorHorarioVigenciaRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorHorarioVigenciaDataTable() {
                // "PortadorHorarioVigencia" is the key dsPortador.InitVars uses for Tables[11].
                this.TableName = "PortadorHorarioVigencia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table; InitVars has no fields to set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PortadorHorarioVigenciaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: this[2] on a table with three rows returns the third
            /// PortadorHorarioVigenciaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorHorarioVigenciaRow this[int index] {
                get {
                    return ((PortadorHorarioVigenciaRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PortadorHorarioVigenciaDataTable cln = ((PortadorHorarioVigenciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies a PortadorHorarioVigenciaDataTable for Clone and Copy to fill.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorHorarioVigenciaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Only source of PortadorHorarioVigenciaRow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorHorarioVigenciaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PortadorHorarioVigenciaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PortadorHorarioVigencia.
        /// </summary>
        public partial class PortadorHorarioVigenciaRow : global::System.Data.DataRow {
            
            private PortadorHorarioVigenciaDataTable tablePortadorHorarioVigencia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortadorHorarioVigenciaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Stores the owning table typed; base(rb) has already set this.Table.
                this.tablePortadorHorarioVigencia = ((PortadorHorarioVigenciaDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela PortadorOrigem do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class PortadorOrigemDataTable : global::System.Data.TypedTableBase<PortadorOrigemRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorOrigemDataTable() {
                // "PortadorOrigem" links this table to Tables[12] and the PortadorOrigem property.
                this.TableName = "PortadorOrigem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table; InitVars that follows is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PortadorOrigemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Row at the given position, cast to PortadorOrigemRow; an index equal to Rows.Count
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PortadorOrigemRow this[int index] {
                get {
                    return ((PortadorOrigemRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Result has the same schema and no rows, typed through CreateInstance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PortadorOrigemDataTable cln = ((PortadorOrigemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PortadorOrigemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Every row this table creates comes from here as PortadorOrigemRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PortadorOrigemRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PortadorOrigemRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PortadorOrigem.
        /// </summary>
        public partial class PortadorOrigemRow : global::System.Data.DataRow {
            
            private PortadorOrigemDataTable tablePortadorOrigem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PortadorOrigemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast holds because PortadorOrigemDataTable built this row.
                this.tablePortadorOrigem = ((PortadorOrigemDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ProfissionalConvenio do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ProfissionalConvenioDataTable : global::System.Data.TypedTableBase<ProfissionalConvenioRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalConvenioDataTable() {
                // "ProfissionalConvenio" is the name dsPortador.InitVars looks up for Tables[13].
                this.TableName = "ProfissionalConvenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores via the base; nothing to rebind afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProfissionalConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: with four rows, this[3] is the last ProfissionalConvenioRow and this[4]
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalConvenioRow this[int index] {
                get {
                    return ((ProfissionalConvenioRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProfissionalConvenioDataTable cln = ((ProfissionalConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones typed as ProfissionalConvenioDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalConvenioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// New rows, including those added while loading, are created here as
            /// ProfissionalConvenioRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalConvenioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalConvenioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ProfissionalConvenio.
        /// </summary>
        public partial class ProfissionalConvenioRow : global::System.Data.DataRow {
            
            private ProfissionalConvenioDataTable tableProfissionalConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfissionalConvenioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table was set by base(rb) before this cast.
                this.tableProfissionalConvenio = ((ProfissionalConvenioDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ProfissionalExt do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ProfissionalExtDataTable : global::System.Data.TypedTableBase<ProfissionalExtRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalExtDataTable() {
                // "ProfissionalExt" is the key for Tables[14] in dsPortador.
                this.TableName = "ProfissionalExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table; InitVars is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProfissionalExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Positional typed access to Rows; invalid positions throw IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalExtRow this[int index] {
                get {
                    return ((ProfissionalExtRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Copy of the schema with zero rows; no column fields to rebind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProfissionalExtDataTable cln = ((ProfissionalExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Sole creator of ProfissionalExtRow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ProfissionalExt.
        /// </summary>
        public partial class ProfissionalExtRow : global::System.Data.DataRow {
            
            private ProfissionalExtDataTable tableProfissionalExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfissionalExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table typed after base(rb).
                this.tableProfissionalExt = ((ProfissionalExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ProfissionalPortador do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ProfissionalPortadorDataTable : global::System.Data.TypedTableBase<ProfissionalPortadorRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalPortadorDataTable() {
                // "ProfissionalPortador" is the key for Tables[15]; "ProfissionalPortadorSimples"
                // names a different table.
                this.TableName = "ProfissionalPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores through the base, then runs the empty InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProfissionalPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Example: this[0] returns the first ProfissionalPortadorRow; on an empty table it
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalPortadorRow this[int index] {
                get {
                    return ((ProfissionalPortadorRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProfissionalPortadorDataTable cln = ((ProfissionalPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets Clone and Copy produce a ProfissionalPortadorDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalPortadorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Every row of this table is created here, so the indexer cast always matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalPortadorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalPortadorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ProfissionalPortador.
        /// </summary>
        public partial class ProfissionalPortadorRow : global::System.Data.DataRow {
            
            private ProfissionalPortadorDataTable tableProfissionalPortador;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfissionalPortadorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast matches the ProfissionalPortador table that built this row.
                this.tableProfissionalPortador = ((ProfissionalPortadorDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ProfissionalPortadorSimples do serviço Portador (nenhuma tela destas partes lê as suas colunas).
        /// </summary>
        [global::System.Serializable()]
        public partial class ProfissionalPortadorSimplesDataTable : global::System.Data.TypedTableBase<ProfissionalPortadorSimplesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalPortadorSimplesDataTable() {
                // "ProfissionalPortadorSimples" is the key for Tables[16], the last table
                // dsPortador adds.
                this.TableName = "ProfissionalPortadorSimples";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Base restores the table; InitVars has nothing to bind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProfissionalPortadorSimplesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed positional access; indices run from 0 to Rows.Count - 1, anything else throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfissionalPortadorSimplesRow this[int index] {
                get {
                    return ((ProfissionalPortadorSimplesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The copy has this table's schema and no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProfissionalPortadorSimplesDataTable cln = ((ProfissionalPortadorSimplesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfissionalPortadorSimplesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Only source of ProfissionalPortadorSimplesRow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfissionalPortadorSimplesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProfissionalPortadorSimplesRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ProfissionalPortadorSimples.
        /// </summary>
        public partial class ProfissionalPortadorSimplesRow : global::System.Data.DataRow {
            
            private ProfissionalPortadorSimplesDataTable tableProfissionalPortadorSimples;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfissionalPortadorSimplesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is set by base(rb) before the cast, so the field holds the owning
                // table.
                this.tableProfissionalPortadorSimples = ((ProfissionalPortadorSimplesDataTable)(this.Table));
            }
            
        }
        
    }
}
#pragma warning restore 1591
