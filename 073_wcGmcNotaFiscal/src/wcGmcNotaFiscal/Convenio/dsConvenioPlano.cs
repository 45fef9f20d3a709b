// Typed DataSet of the Convenio service (generated form), written from its callers: the tables the proxy returns.
#pragma warning disable 1591
namespace wcGmcNotaFiscal.Convenio {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsConvenioPlano")]
    public partial class dsConvenioPlano : global::System.Data.DataSet {
        private ConvenioDataTable tableConvenio;
        private ConvenioConsultaPrecoERegrasDataTable tableConvenioConsultaPrecoERegras;
        private ConvenioFaturamentoDataTable tableConvenioFaturamento;
        private ConvenioPlanoDataTable tableConvenioPlano;
        private ConvenioPlanoCopartDataTable tableConvenioPlanoCopart;
        private ConvenioPlanoExcecaoDataTable tableConvenioPlanoExcecao;
        private ConvenioPlanoExcecaoExtDataTable tableConvenioPlanoExcecaoExt;
        private ConvenioPlanoLeftCopartDataTable tableConvenioPlanoLeftCopart;
        private ConvenioPlanoTipoAtendimentoDataTable tableConvenioPlanoTipoAtendimento;
        private ConvenioTabelaPrecoDataTable tableConvenioTabelaPreco;
        private ExameNaoCobertoDataTable tableExameNaoCoberto;
        private ExameNaoCobertoExtDataTable tableExameNaoCobertoExt;
        private TipoAtendimentoDataTable tableTipoAtendimento;
        public dsConvenioPlano() {
            // BeginInit puts the dataset into initialization mode before InitClass adds the
            // thirteen tables, and EndInit ends it once they are all registered, so the dataset is
            // fully built before the constructor returns.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// Rebuilds the dataset while it is being deserialized. The false argument tells the base
        /// constructor not to construct the schema itself. InitClass is not run on this path, so no
        /// tables are created here. InitVars then binds the typed fields to whatever tables the
        /// base collection already holds, and any table it does not hold leaves its field, and so
        /// its property, null.
        /// </summary>
        protected dsConvenioPlano(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            // Must run after the base constructor has filled Tables; run earlier, every lookup
            // would find nothing and every typed property would return null.
            this.InitVars();
        }
        /// <summary>
        /// Each property returns the cached field and does no lookup, so it is only correct while
        /// InitClass or InitVars has kept the field in step with base.Tables. The Content
        /// visibility makes designer serialization write the table's contents rather than a
        /// reference to it.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioDataTable Convenio {
            // Returns null only when InitVars found no table named "Convenio", for example after
            // deserializing a dataset that lacked it.
            get { return this.tableConvenio; }
        }
        /// <summary>
        /// Same pattern as Convenio: a cached reference to the table named
        /// "ConvenioConsultaPrecoERegras", set by InitClass or InitVars.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioConsultaPrecoERegrasDataTable ConvenioConsultaPrecoERegras {
            get { return this.tableConvenioConsultaPrecoERegras; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioFaturamentoDataTable ConvenioFaturamento {
            get { return this.tableConvenioFaturamento; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoDataTable ConvenioPlano {
            get { return this.tableConvenioPlano; }
        }
        /// <summary>
        /// Cached reference to the "ConvenioPlanoCopart" table. Callers reach its rows through this
        /// property, so it must never be left pointing at a table that has been removed from the
        /// collection.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoCopartDataTable ConvenioPlanoCopart {
            get { return this.tableConvenioPlanoCopart; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoExcecaoDataTable ConvenioPlanoExcecao {
            get { return this.tableConvenioPlanoExcecao; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoExcecaoExtDataTable ConvenioPlanoExcecaoExt {
            get { return this.tableConvenioPlanoExcecaoExt; }
        }
        /// <summary>
        /// Cached reference to the "ConvenioPlanoLeftCopart" table, kept separate from
        /// ConvenioPlanoCopart; each has its own table class and row class.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoLeftCopartDataTable ConvenioPlanoLeftCopart {
            get { return this.tableConvenioPlanoLeftCopart; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoTipoAtendimentoDataTable ConvenioPlanoTipoAtendimento {
            get { return this.tableConvenioPlanoTipoAtendimento; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioTabelaPrecoDataTable ConvenioTabelaPreco {
            get { return this.tableConvenioTabelaPreco; }
        }
        /// <summary>
        /// ExameNaoCoberto and ExameNaoCobertoExt below are two distinct tables with their own row
        /// types. Filling one never touches the other.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ExameNaoCobertoDataTable ExameNaoCoberto {
            get { return this.tableExameNaoCoberto; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ExameNaoCobertoExtDataTable ExameNaoCobertoExt {
            get { return this.tableExameNaoCobertoExt; }
        }
        /// <summary>
        /// Last of the thirteen accessors. Each has a matching field, a lookup in InitVars and a
        /// creation in InitClass, and all four must be kept in step when a table is added or
        /// renamed.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TipoAtendimentoDataTable TipoAtendimento {
            get { return this.tableTipoAtendimento; }
        }
        /// <summary>
        /// Returns a copy with the same tables and structure. base.Clone produces the copy, but the
        /// copy's typed fields must be re-read from its own Tables collection. Otherwise its
        /// properties could refer to tables other than the ones the copy really holds.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast succeeds because base.Clone creates an instance of the runtime type, which
            // is dsConvenioPlano.
            dsConvenioPlano cln = ((dsConvenioPlano)(base.Clone()));
            // Rebinds the clone's thirteen fields by table name. Without this call, cln.Convenio
            // and the other properties could return tables that are not in cln.Tables.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Re-synchronizes every typed field with base.Tables by looking each table up by name.
        /// Clone and the serialization constructor call it, so after either path every property
        /// returns the table actually held by this dataset. The names must match the TableName each
        /// table constructor sets. A missing name yields null and skips that table's own InitVars.
        /// A table found under the right name but of another type makes the cast throw.
        /// </summary>
        internal void InitVars() {
            // The indexer looks up by name and returns null when no table has that name. That null
            // case is why each step below is guarded.
            this.tableConvenio = ((ConvenioDataTable)(base.Tables["Convenio"]));
            // Only a table that was found gets its own InitVars call. In this table class that
            // method holds nothing to rebind, but the call keeps each table's refresh tied to the
            // dataset's.
            if ((this.tableConvenio != null)) {
                this.tableConvenio.InitVars();
            }
            // Same lookup-cast-refresh sequence as above, repeated for each of the remaining
            // twelve tables in the order InitClass adds them.
            this.tableConvenioConsultaPrecoERegras = ((ConvenioConsultaPrecoERegrasDataTable)(base.Tables["ConvenioConsultaPrecoERegras"]));
            if ((this.tableConvenioConsultaPrecoERegras != null)) {
                this.tableConvenioConsultaPrecoERegras.InitVars();
            }
            this.tableConvenioFaturamento = ((ConvenioFaturamentoDataTable)(base.Tables["ConvenioFaturamento"]));
            if ((this.tableConvenioFaturamento != null)) {
                this.tableConvenioFaturamento.InitVars();
            }
            this.tableConvenioPlano = ((ConvenioPlanoDataTable)(base.Tables["ConvenioPlano"]));
            if ((this.tableConvenioPlano != null)) {
                this.tableConvenioPlano.InitVars();
            }
            this.tableConvenioPlanoCopart = ((ConvenioPlanoCopartDataTable)(base.Tables["ConvenioPlanoCopart"]));
            if ((this.tableConvenioPlanoCopart != null)) {
                this.tableConvenioPlanoCopart.InitVars();
            }
            this.tableConvenioPlanoExcecao = ((ConvenioPlanoExcecaoDataTable)(base.Tables["ConvenioPlanoExcecao"]));
            if ((this.tableConvenioPlanoExcecao != null)) {
                this.tableConvenioPlanoExcecao.InitVars();
            }
            this.tableConvenioPlanoExcecaoExt = ((ConvenioPlanoExcecaoExtDataTable)(base.Tables["ConvenioPlanoExcecaoExt"]));
            if ((this.tableConvenioPlanoExcecaoExt != null)) {
                this.tableConvenioPlanoExcecaoExt.InitVars();
            }
            this.tableConvenioPlanoLeftCopart = ((ConvenioPlanoLeftCopartDataTable)(base.Tables["ConvenioPlanoLeftCopart"]));
            if ((this.tableConvenioPlanoLeftCopart != null)) {
                this.tableConvenioPlanoLeftCopart.InitVars();
            }
            this.tableConvenioPlanoTipoAtendimento = ((ConvenioPlanoTipoAtendimentoDataTable)(base.Tables["ConvenioPlanoTipoAtendimento"]));
            if ((this.tableConvenioPlanoTipoAtendimento != null)) {
                this.tableConvenioPlanoTipoAtendimento.InitVars();
            }
            this.tableConvenioTabelaPreco = ((ConvenioTabelaPrecoDataTable)(base.Tables["ConvenioTabelaPreco"]));
            if ((this.tableConvenioTabelaPreco != null)) {
                this.tableConvenioTabelaPreco.InitVars();
            }
            this.tableExameNaoCoberto = ((ExameNaoCobertoDataTable)(base.Tables["ExameNaoCoberto"]));
            if ((this.tableExameNaoCoberto != null)) {
                this.tableExameNaoCoberto.InitVars();
            }
            this.tableExameNaoCobertoExt = ((ExameNaoCobertoExtDataTable)(base.Tables["ExameNaoCobertoExt"]));
            if ((this.tableExameNaoCobertoExt != null)) {
                this.tableExameNaoCobertoExt.InitVars();
            }
            // Final lookup. After it, every field is either the matching table from this dataset's
            // collection or null when the name was absent.
            this.tableTipoAtendimento = ((TipoAtendimentoDataTable)(base.Tables["TipoAtendimento"]));
            if ((this.tableTipoAtendimento != null)) {
                this.tableTipoAtendimento.InitVars();
            }
        }
        /// <summary>
        /// Builds the schema for a freshly constructed dataset: it names the dataset, sets its XML
        /// namespace, then creates each typed table and registers it. Only the public constructor
        /// calls it. The order of the Add calls fixes each table's position in Tables, so
        /// index-based access depends on it.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the dataset is written as XML. It
            // matches the XmlRoot attribute on the class, so both serializers agree on the root.
            this.DataSetName = "dsConvenioPlano";
            // Namespace is written with the XML and must match what readers of that XML expect, so
            // changing it changes how documents produced here are recognized.
            this.Namespace = "http://tempuri.org/dsConvenioPlano.xsd";
            // Each table is created first and cached in its field, then added. The field and the
            // collection entry are therefore the same object from the start.
            this.tableConvenio = new ConvenioDataTable();
            // Adding throws if a table with the same name is already in the collection. Each name
            // set in the table constructors must stay unique within this dataset.
            base.Tables.Add(this.tableConvenio);
            this.tableConvenioConsultaPrecoERegras = new ConvenioConsultaPrecoERegrasDataTable();
            base.Tables.Add(this.tableConvenioConsultaPrecoERegras);
            this.tableConvenioFaturamento = new ConvenioFaturamentoDataTable();
            base.Tables.Add(this.tableConvenioFaturamento);
            this.tableConvenioPlano = new ConvenioPlanoDataTable();
            base.Tables.Add(this.tableConvenioPlano);
            this.tableConvenioPlanoCopart = new ConvenioPlanoCopartDataTable();
            base.Tables.Add(this.tableConvenioPlanoCopart);
            this.tableConvenioPlanoExcecao = new ConvenioPlanoExcecaoDataTable();
            base.Tables.Add(this.tableConvenioPlanoExcecao);
            this.tableConvenioPlanoExcecaoExt = new ConvenioPlanoExcecaoExtDataTable();
            base.Tables.Add(this.tableConvenioPlanoExcecaoExt);
            this.tableConvenioPlanoLeftCopart = new ConvenioPlanoLeftCopartDataTable();
            base.Tables.Add(this.tableConvenioPlanoLeftCopart);
            this.tableConvenioPlanoTipoAtendimento = new ConvenioPlanoTipoAtendimentoDataTable();
            base.Tables.Add(this.tableConvenioPlanoTipoAtendimento);
            this.tableConvenioTabelaPreco = new ConvenioTabelaPrecoDataTable();
            base.Tables.Add(this.tableConvenioTabelaPreco);
            this.tableExameNaoCoberto = new ExameNaoCobertoDataTable();
            base.Tables.Add(this.tableExameNaoCoberto);
            this.tableExameNaoCobertoExt = new ExameNaoCobertoExtDataTable();
            base.Tables.Add(this.tableExameNaoCobertoExt);
            // TipoAtendimento is added last, so it sits at index 12, after the twelve tables
            // above.
            this.tableTipoAtendimento = new TipoAtendimentoDataTable();
            base.Tables.Add(this.tableTipoAtendimento);
        }
        public partial class ConvenioDataTable : global::System.Data.TypedTableBase<ConvenioRow> {
            /// <summary>
            /// Sets TableName before anything else because InitVars on the dataset finds this table
            /// by that exact string. The BeginInit, InitClass and EndInit bracket mirrors the
            /// dataset constructor, so a table built on its own is fully set up too.
            /// </summary>
            public ConvenioDataTable() {
                // Must equal the key "Convenio" used in dsConvenioPlano.InitVars. If they differ,
                // the dataset's typed property becomes null after a clone or deserialization.
                this.TableName = "Convenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Rebuilds the table during deserialization. The base constructor restores the
            /// serialized contents, then InitVars runs, as it does in Clone.
            /// </summary>
            protected ConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Equals Rows.Count, including rows marked deleted that have not yet been accepted; it
            /// is 0 for an empty table.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Casts the untyped row at that position. An index below 0 or not less than Count
            /// throws from Rows rather than returning null.
            /// </summary>
            public ConvenioRow this[int index] {
                get { return ((ConvenioRow)(this.Rows[index])); }
            }
            /// <summary>
            /// NewRow routes through NewRowFromBuilder below, which is why the cast to ConvenioRow
            /// always succeeds. The returned row is detached until it is passed to AddConvenioRow.
            /// </summary>
            public ConvenioRow NewConvenioRow() {
                return ((ConvenioRow)(this.NewRow()));
            }
            /// <summary>
            /// Attaches the row to this table. A null row, or a row that already belongs to a
            /// table, makes Rows.Add throw, so each row can be added only once.
            /// </summary>
            public void AddConvenioRow(ConvenioRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// As in the dataset Clone, the base copy is re-bound through InitVars so any cached
            /// state in the copy refers to the copy itself.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ConvenioDataTable cln = ((ConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// The base class calls this whenever it needs a new table of the same kind, such as in
            /// Clone. Returning the typed class keeps the cast in Clone valid.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioDataTable();
            }
            /// <summary>
            /// Called by the dataset's InitVars and by Clone to refresh cached references. This
            /// table caches none, so it has nothing to do.
            /// </summary>
            internal void InitVars() {
            }
            /// <summary>
            /// Runs inside the BeginInit/EndInit bracket of the constructor; no columns are
            /// declared in it.
            /// </summary>
            private void InitClass() {
            }
            /// <summary>
            /// The single point where rows of this table are made. Every NewRow call ends here, so
            /// every row in this table is a ConvenioRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioRow(builder);
            }
            /// <summary>
            /// Tells the base class the row type, so typed row arrays built by the table, for
            /// example from Select, use ConvenioRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioRow);
            }
        }
        public partial class ConvenioRow : global::System.Data.DataRow {
            /// <summary>
            /// Set once in the constructor from the row's owning table; it stays fixed for the
            /// row's lifetime.
            /// </summary>
            private ConvenioDataTable tableConvenio;
            /// <summary>
            /// Internal, so code outside this assembly cannot build rows directly and must go
            /// through NewConvenioRow. The builder has already attached the table when base(rb)
            /// returns, which is why this.Table can be cast here.
            /// </summary>
            internal ConvenioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenio = ((ConvenioDataTable)(this.Table));
            }
        }
        public partial class ConvenioConsultaPrecoERegrasDataTable : global::System.Data.TypedTableBase<ConvenioConsultaPrecoERegrasRow> {
            /// <summary>
            /// Same construction pattern as ConvenioDataTable. The name
            /// "ConvenioConsultaPrecoERegras" must match the lookup in the dataset's InitVars.
            /// </summary>
            public ConvenioConsultaPrecoERegrasDataTable() {
                this.TableName = "ConvenioConsultaPrecoERegras";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// The deserialization path again: the base restores contents, then InitVars refreshes
            /// nothing, as no references are cached.
            /// </summary>
            protected ConvenioConsultaPrecoERegrasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioConsultaPrecoERegrasRow this[int index] {
                get { return ((ConvenioConsultaPrecoERegrasRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Returns a detached row of the typed class, because NewRowFromBuilder below creates
            /// it; add it with AddConvenioConsultaPrecoERegrasRow.
            /// </summary>
            public ConvenioConsultaPrecoERegrasRow NewConvenioConsultaPrecoERegrasRow() {
                return ((ConvenioConsultaPrecoERegrasRow)(this.NewRow()));
            }
            public void AddConvenioConsultaPrecoERegrasRow(ConvenioConsultaPrecoERegrasRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioConsultaPrecoERegrasDataTable cln = ((ConvenioConsultaPrecoERegrasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioConsultaPrecoERegrasDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Only factory for ConvenioConsultaPrecoERegrasRow; the cast in
            /// NewConvenioConsultaPrecoERegrasRow relies on it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioConsultaPrecoERegrasRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioConsultaPrecoERegrasRow);
            }
        }
        public partial class ConvenioConsultaPrecoERegrasRow : global::System.Data.DataRow {
            private ConvenioConsultaPrecoERegrasDataTable tableConvenioConsultaPrecoERegras;
            /// <summary>
            /// Reachable only through this table's NewRow path; it caches the owning table cast to
            /// its typed class.
            /// </summary>
            internal ConvenioConsultaPrecoERegrasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioConsultaPrecoERegras = ((ConvenioConsultaPrecoERegrasDataTable)(this.Table));
            }
        }
        public partial class ConvenioFaturamentoDataTable : global::System.Data.TypedTableBase<ConvenioFaturamentoRow> {
            /// <summary>
            /// Builds the "ConvenioFaturamento" table. The name set here is the key the dataset
            /// uses in InitVars, so the two strings move together.
            /// </summary>
            public ConvenioFaturamentoDataTable() {
                this.TableName = "ConvenioFaturamento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioFaturamentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Throws for an index outside 0 to Count minus 1, as with the other typed indexers.
            /// </summary>
            public ConvenioFaturamentoRow this[int index] {
                get { return ((ConvenioFaturamentoRow)(this.Rows[index])); }
            }
            public ConvenioFaturamentoRow NewConvenioFaturamentoRow() {
                return ((ConvenioFaturamentoRow)(this.NewRow()));
            }
            public void AddConvenioFaturamentoRow(ConvenioFaturamentoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Clones through base.Clone, which uses CreateInstance below, then re-binds through
            /// InitVars.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ConvenioFaturamentoDataTable cln = ((ConvenioFaturamentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioFaturamentoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioFaturamentoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioFaturamentoRow);
            }
        }
        public partial class ConvenioFaturamentoRow : global::System.Data.DataRow {
            private ConvenioFaturamentoDataTable tableConvenioFaturamento;
            /// <summary>
            /// Cached owning table for a ConvenioFaturamento row, taken from the builder's table at
            /// construction.
            /// </summary>
            internal ConvenioFaturamentoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioFaturamento = ((ConvenioFaturamentoDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoRow> {
            /// <summary>
            /// Builds the "ConvenioPlano" table, the one the ConvenioPlano property returns once
            /// InitClass or InitVars has bound it.
            /// </summary>
            public ConvenioPlanoDataTable() {
                this.TableName = "ConvenioPlano";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioPlanoRow this[int index] {
                get { return ((ConvenioPlanoRow)(this.Rows[index])); }
            }
            public ConvenioPlanoRow NewConvenioPlanoRow() {
                return ((ConvenioPlanoRow)(this.NewRow()));
            }
            /// <summary>
            /// Rows.Add rejects a row already attached to any table, so a row from
            /// NewConvenioPlanoRow can be added here only once.
            /// </summary>
            public void AddConvenioPlanoRow(ConvenioPlanoRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoDataTable cln = ((ConvenioPlanoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Used by the base when a same-typed copy is needed, so clones of this table stay
            /// ConvenioPlanoDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoRow);
            }
        }
        public partial class ConvenioPlanoRow : global::System.Data.DataRow {
            private ConvenioPlanoDataTable tableConvenioPlano;
            /// <summary>
            /// Caches the owning ConvenioPlanoDataTable. Created only via NewRowFromBuilder of that
            /// table.
            /// </summary>
            internal ConvenioPlanoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlano = ((ConvenioPlanoDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoCopartDataTable : global::System.Data.TypedTableBase<ConvenioPlanoCopartRow> {
            /// <summary>
            /// Builds the "ConvenioPlanoCopart" table using the same initialization bracket as the
            /// others.
            /// </summary>
            public ConvenioPlanoCopartDataTable() {
                this.TableName = "ConvenioPlanoCopart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoCopartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioPlanoCopartRow this[int index] {
                get { return ((ConvenioPlanoCopartRow)(this.Rows[index])); }
            }
            /// <summary>
            /// Creates a detached ConvenioPlanoCopartRow; it joins the table only through
            /// AddConvenioPlanoCopartRow.
            /// </summary>
            public ConvenioPlanoCopartRow NewConvenioPlanoCopartRow() {
                return ((ConvenioPlanoCopartRow)(this.NewRow()));
            }
            public void AddConvenioPlanoCopartRow(ConvenioPlanoCopartRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoCopartDataTable cln = ((ConvenioPlanoCopartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoCopartDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoCopartRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoCopartRow);
            }
        }
        public partial class ConvenioPlanoCopartRow : global::System.Data.DataRow {
            private ConvenioPlanoCopartDataTable tableConvenioPlanoCopart;
            /// <summary>
            /// Typed row for ConvenioPlanoCopart; the cast holds because only that table's builder
            /// path creates it.
            /// </summary>
            internal ConvenioPlanoCopartRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlanoCopart = ((ConvenioPlanoCopartDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoExcecaoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoExcecaoRow> {
            /// <summary>
            /// Builds the "ConvenioPlanoExcecao" table. Note it is distinct from
            /// ConvenioPlanoExcecaoExt, which has its own class and name.
            /// </summary>
            public ConvenioPlanoExcecaoDataTable() {
                this.TableName = "ConvenioPlanoExcecao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoExcecaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioPlanoExcecaoRow this[int index] {
                get { return ((ConvenioPlanoExcecaoRow)(this.Rows[index])); }
            }
            public ConvenioPlanoExcecaoRow NewConvenioPlanoExcecaoRow() {
                return ((ConvenioPlanoExcecaoRow)(this.NewRow()));
            }
            public void AddConvenioPlanoExcecaoRow(ConvenioPlanoExcecaoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// base.Clone copies structure without rows; InitVars then runs on the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoExcecaoDataTable cln = ((ConvenioPlanoExcecaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoExcecaoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoExcecaoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoExcecaoRow);
            }
        }
        public partial class ConvenioPlanoExcecaoRow : global::System.Data.DataRow {
            private ConvenioPlanoExcecaoDataTable tableConvenioPlanoExcecao;
            /// <summary>
            /// Row of ConvenioPlanoExcecao; the cached table reference is the typed owner from the
            /// builder.
            /// </summary>
            internal ConvenioPlanoExcecaoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlanoExcecao = ((ConvenioPlanoExcecaoDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoExcecaoExtDataTable : global::System.Data.TypedTableBase<ConvenioPlanoExcecaoExtRow> {
            /// <summary>
            /// Builds the "ConvenioPlanoExcecaoExt" table, matched by name in the dataset's
            /// InitVars.
            /// </summary>
            public ConvenioPlanoExcecaoExtDataTable() {
                this.TableName = "ConvenioPlanoExcecaoExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoExcecaoExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioPlanoExcecaoExtRow this[int index] {
                get { return ((ConvenioPlanoExcecaoExtRow)(this.Rows[index])); }
            }
            public ConvenioPlanoExcecaoExtRow NewConvenioPlanoExcecaoExtRow() {
                return ((ConvenioPlanoExcecaoExtRow)(this.NewRow()));
            }
            public void AddConvenioPlanoExcecaoExtRow(ConvenioPlanoExcecaoExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoExcecaoExtDataTable cln = ((ConvenioPlanoExcecaoExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoExcecaoExtDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Only source of ConvenioPlanoExcecaoExtRow objects, so the cast in its New method
            /// always holds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoExcecaoExtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoExcecaoExtRow);
            }
        }
        public partial class ConvenioPlanoExcecaoExtRow : global::System.Data.DataRow {
            private ConvenioPlanoExcecaoExtDataTable tableConvenioPlanoExcecaoExt;
            internal ConvenioPlanoExcecaoExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlanoExcecaoExt = ((ConvenioPlanoExcecaoExtDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoLeftCopartDataTable : global::System.Data.TypedTableBase<ConvenioPlanoLeftCopartRow> {
            /// <summary>
            /// Builds the "ConvenioPlanoLeftCopart" table. Its name string is the dataset's lookup
            /// key for the ConvenioPlanoLeftCopart property.
            /// </summary>
            public ConvenioPlanoLeftCopartDataTable() {
                this.TableName = "ConvenioPlanoLeftCopart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoLeftCopartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioPlanoLeftCopartRow this[int index] {
                get { return ((ConvenioPlanoLeftCopartRow)(this.Rows[index])); }
            }
            public ConvenioPlanoLeftCopartRow NewConvenioPlanoLeftCopartRow() {
                return ((ConvenioPlanoLeftCopartRow)(this.NewRow()));
            }
            /// <summary>
            /// Throws from Rows.Add for a null row or one already owned by a table.
            /// </summary>
            public void AddConvenioPlanoLeftCopartRow(ConvenioPlanoLeftCopartRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoLeftCopartDataTable cln = ((ConvenioPlanoLeftCopartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoLeftCopartDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoLeftCopartRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoLeftCopartRow);
            }
        }
        public partial class ConvenioPlanoLeftCopartRow : global::System.Data.DataRow {
            private ConvenioPlanoLeftCopartDataTable tableConvenioPlanoLeftCopart;
            /// <summary>
            /// Cached typed owner for a ConvenioPlanoLeftCopart row.
            /// </summary>
            internal ConvenioPlanoLeftCopartRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlanoLeftCopart = ((ConvenioPlanoLeftCopartDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoTipoAtendimentoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoTipoAtendimentoRow> {
            /// <summary>
            /// Builds the "ConvenioPlanoTipoAtendimento" table, separate from the TipoAtendimento
            /// table near the end of the dataset.
            /// </summary>
            public ConvenioPlanoTipoAtendimentoDataTable() {
                this.TableName = "ConvenioPlanoTipoAtendimento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioPlanoTipoAtendimentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Casts the row at the index; the cast cannot fail because every row here comes from
            /// NewRowFromBuilder.
            /// </summary>
            public ConvenioPlanoTipoAtendimentoRow this[int index] {
                get { return ((ConvenioPlanoTipoAtendimentoRow)(this.Rows[index])); }
            }
            public ConvenioPlanoTipoAtendimentoRow NewConvenioPlanoTipoAtendimentoRow() {
                return ((ConvenioPlanoTipoAtendimentoRow)(this.NewRow()));
            }
            public void AddConvenioPlanoTipoAtendimentoRow(ConvenioPlanoTipoAtendimentoRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoTipoAtendimentoDataTable cln = ((ConvenioPlanoTipoAtendimentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoTipoAtendimentoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoTipoAtendimentoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoTipoAtendimentoRow);
            }
        }
        public partial class ConvenioPlanoTipoAtendimentoRow : global::System.Data.DataRow {
            private ConvenioPlanoTipoAtendimentoDataTable tableConvenioPlanoTipoAtendimento;
            /// <summary>
            /// Row of ConvenioPlanoTipoAtendimento, created only through its table's builder path.
            /// </summary>
            internal ConvenioPlanoTipoAtendimentoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlanoTipoAtendimento = ((ConvenioPlanoTipoAtendimentoDataTable)(this.Table));
            }
        }
        public partial class ConvenioTabelaPrecoDataTable : global::System.Data.TypedTableBase<ConvenioTabelaPrecoRow> {
            /// <summary>
            /// Builds the "ConvenioTabelaPreco" table, the tenth one InitClass adds to the dataset.
            /// </summary>
            public ConvenioTabelaPrecoDataTable() {
                this.TableName = "ConvenioTabelaPreco";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioTabelaPrecoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ConvenioTabelaPrecoRow this[int index] {
                get { return ((ConvenioTabelaPrecoRow)(this.Rows[index])); }
            }
            public ConvenioTabelaPrecoRow NewConvenioTabelaPrecoRow() {
                return ((ConvenioTabelaPrecoRow)(this.NewRow()));
            }
            public void AddConvenioTabelaPrecoRow(ConvenioTabelaPrecoRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioTabelaPrecoDataTable cln = ((ConvenioTabelaPrecoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Returning the typed class keeps the cast in Clone above valid.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioTabelaPrecoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioTabelaPrecoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioTabelaPrecoRow);
            }
        }
        public partial class ConvenioTabelaPrecoRow : global::System.Data.DataRow {
            private ConvenioTabelaPrecoDataTable tableConvenioTabelaPreco;
            /// <summary>
            /// Cached typed owner for a ConvenioTabelaPreco row.
            /// </summary>
            internal ConvenioTabelaPrecoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioTabelaPreco = ((ConvenioTabelaPrecoDataTable)(this.Table));
            }
        }
        public partial class ExameNaoCobertoDataTable : global::System.Data.TypedTableBase<ExameNaoCobertoRow> {
            /// <summary>
            /// Builds the "ExameNaoCoberto" table; renaming it here without changing the dataset's
            /// InitVars key leaves ExameNaoCoberto null after cloning.
            /// </summary>
            public ExameNaoCobertoDataTable() {
                this.TableName = "ExameNaoCoberto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ExameNaoCobertoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ExameNaoCobertoRow this[int index] {
                get { return ((ExameNaoCobertoRow)(this.Rows[index])); }
            }
            public ExameNaoCobertoRow NewExameNaoCobertoRow() {
                return ((ExameNaoCobertoRow)(this.NewRow()));
            }
            public void AddExameNaoCobertoRow(ExameNaoCobertoRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ExameNaoCobertoDataTable cln = ((ExameNaoCobertoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ExameNaoCobertoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Factory for ExameNaoCobertoRow; every row added to this table has that type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ExameNaoCobertoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ExameNaoCobertoRow);
            }
        }
        public partial class ExameNaoCobertoRow : global::System.Data.DataRow {
            private ExameNaoCobertoDataTable tableExameNaoCoberto;
            /// <summary>
            /// Caches the owning ExameNaoCobertoDataTable from the builder.
            /// </summary>
            internal ExameNaoCobertoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExameNaoCoberto = ((ExameNaoCobertoDataTable)(this.Table));
            }
        }
        public partial class ExameNaoCobertoExtDataTable : global::System.Data.TypedTableBase<ExameNaoCobertoExtRow> {
            /// <summary>
            /// Builds the "ExameNaoCobertoExt" table, looked up by the same string in the dataset's
            /// InitVars.
            /// </summary>
            public ExameNaoCobertoExtDataTable() {
                this.TableName = "ExameNaoCobertoExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ExameNaoCobertoExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ExameNaoCobertoExtRow this[int index] {
                get { return ((ExameNaoCobertoExtRow)(this.Rows[index])); }
            }
            public ExameNaoCobertoExtRow NewExameNaoCobertoExtRow() {
                return ((ExameNaoCobertoExtRow)(this.NewRow()));
            }
            /// <summary>
            /// Attaches a row created by NewExameNaoCobertoExtRow; a second add of the same row
            /// throws.
            /// </summary>
            public void AddExameNaoCobertoExtRow(ExameNaoCobertoExtRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ExameNaoCobertoExtDataTable cln = ((ExameNaoCobertoExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ExameNaoCobertoExtDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ExameNaoCobertoExtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ExameNaoCobertoExtRow);
            }
        }
        public partial class ExameNaoCobertoExtRow : global::System.Data.DataRow {
            private ExameNaoCobertoExtDataTable tableExameNaoCobertoExt;
            /// <summary>
            /// Typed row of ExameNaoCobertoExt with a cached reference to its owner.
            /// </summary>
            internal ExameNaoCobertoExtRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExameNaoCobertoExt = ((ExameNaoCobertoExtDataTable)(this.Table));
            }
        }
        public partial class TipoAtendimentoDataTable : global::System.Data.TypedTableBase<TipoAtendimentoRow> {
            /// <summary>
            /// Builds the "TipoAtendimento" table, the last one InitClass adds. Its name is the
            /// final key InitVars looks up.
            /// </summary>
            public TipoAtendimentoDataTable() {
                this.TableName = "TipoAtendimento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected TipoAtendimentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Counts all rows in Rows, including deleted ones not yet accepted; 0 when the table
            /// is empty.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            public TipoAtendimentoRow this[int index] {
                get { return ((TipoAtendimentoRow)(this.Rows[index])); }
            }
            public TipoAtendimentoRow NewTipoAtendimentoRow() {
                return ((TipoAtendimentoRow)(this.NewRow()));
            }
            public void AddTipoAtendimentoRow(TipoAtendimentoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Same clone-then-rebind sequence used by every table class here.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                TipoAtendimentoDataTable cln = ((TipoAtendimentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TipoAtendimentoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
            }
            /// <summary>
            /// Only creator of TipoAtendimentoRow, so the casts in the indexer and in
            /// NewTipoAtendimentoRow always succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TipoAtendimentoRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TipoAtendimentoRow);
            }
        }
        public partial class TipoAtendimentoRow : global::System.Data.DataRow {
            private TipoAtendimentoDataTable tableTipoAtendimento;
            /// <summary>
            /// Internal constructor reached only through TipoAtendimentoDataTable.NewRow; it caches
            /// that owning table.
            /// </summary>
            internal TipoAtendimentoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTipoAtendimento = ((TipoAtendimentoDataTable)(this.Table));
            }
        }
    }
}
