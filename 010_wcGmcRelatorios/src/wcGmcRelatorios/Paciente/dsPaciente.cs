#pragma warning disable 1591
namespace wcGmcRelatorios.Paciente {
    
    
    /// <summary>
    /// DataSet tipado do serviço Paciente: as tabelas que as operações do proxy devolvem (nenhuma tela deste assembly as lê).
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPaciente")]
    public partial class dsPaciente : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached Documento table. InitClass sets it for a new set, and InitVars sets it after
        /// deserialization or Clone; it is null when the loaded set has no table named Documento.
        /// </summary>
        private DocumentoDataTable tableDocumento;
        
        /// <summary>
        /// Cached EstadoCivil table, bound the same way as tableDocumento and null when no table of
        /// that name exists.
        /// </summary>
        private EstadoCivilDataTable tableEstadoCivil;
        
        /// <summary>
        /// Cached Paciente table; InitVars binds it by the name Paciente, which is also the name
        /// PacienteDataTable gives itself.
        /// </summary>
        private PacienteDataTable tablePaciente;
        
        /// <summary>
        /// Cached PacienteHistorico table, bound by name in InitVars.
        /// </summary>
        private PacienteHistoricoDataTable tablePacienteHistorico;
        
        /// <summary>
        /// Cached PacienteEvolucao table, bound by name in InitVars.
        /// </summary>
        private PacienteEvolucaoDataTable tablePacienteEvolucao;
        
        /// <summary>
        /// Cached PacienteDiagnostico table, bound by name in InitVars.
        /// </summary>
        private PacienteDiagnosticoDataTable tablePacienteDiagnostico;
        
        /// <summary>
        /// Cached PacienteConvenio table, the last one InitClass adds, so it sits at index 6 of
        /// Tables in a new set.
        /// </summary>
        private PacienteConvenioDataTable tablePacienteConvenio;
        
        /// <summary>
        /// Builds the set from scratch. BeginInit and EndInit bracket InitClass so the table
        /// additions happen as initialization, and InitVars is not needed here because InitClass
        /// assigns every field itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPaciente() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base rebuilds the set from the serialized info and
        /// InitClass never runs, so every field stays null until InitVars binds it to whatever
        /// tables the base produced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPaciente(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field instead of looking the table up in Tables. If a caller removes
        /// the table from Tables, this property still returns the removed table until InitVars runs
        /// again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DocumentoDataTable Documento {
            get {
                return this.tableDocumento;
            }
        }
        
        /// <summary>
        /// Same cached-field lookup as Documento; it is null after deserializing data that has no
        /// EstadoCivil table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EstadoCivilDataTable EstadoCivil {
            get {
                return this.tableEstadoCivil;
            }
        }
        
        /// <summary>
        /// Returns the Paciente table bound by InitClass or InitVars; it is null only when a loaded
        /// set lacks a table of that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PacienteDataTable Paciente {
            get {
                return this.tablePaciente;
            }
        }
        
        /// <summary>
        /// Returns the cached PacienteHistorico table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PacienteHistoricoDataTable PacienteHistorico {
            get {
                return this.tablePacienteHistorico;
            }
        }
        
        /// <summary>
        /// Returns the cached PacienteEvolucao table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PacienteEvolucaoDataTable PacienteEvolucao {
            get {
                return this.tablePacienteEvolucao;
            }
        }
        
        /// <summary>
        /// Returns the cached PacienteDiagnostico table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PacienteDiagnosticoDataTable PacienteDiagnostico {
            get {
                return this.tablePacienteDiagnostico;
            }
        }
        
        /// <summary>
        /// Returns the cached PacienteConvenio table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PacienteConvenioDataTable PacienteConvenio {
            get {
                return this.tablePacienteConvenio;
            }
        }
        
        /// <summary>
        /// base.Clone produces a dsPaciente with copied schema and no rows. InitVars then re-reads
        /// the clone's fields from its own Tables collection by name, so the typed properties of
        /// the copy return the tables that the copy actually holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPaciente cln = ((dsPaciente)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds each field by looking its table up by name, then calls that table's InitVars.
        /// The Tables indexer gives null for an unknown name, and the null checks let a partial set
        /// load. Example: a set deserialized with only Paciente returns that table from Paciente
        /// and null from the other six properties. A table found under one of these names but not
        /// of the matching typed class makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableDocumento = ((DocumentoDataTable)(base.Tables["Documento"]));
            if ((this.tableDocumento != null)) {
                this.tableDocumento.InitVars();
            }
            this.tableEstadoCivil = ((EstadoCivilDataTable)(base.Tables["EstadoCivil"]));
            if ((this.tableEstadoCivil != null)) {
                this.tableEstadoCivil.InitVars();
            }
            this.tablePaciente = ((PacienteDataTable)(base.Tables["Paciente"]));
            if ((this.tablePaciente != null)) {
                this.tablePaciente.InitVars();
            }
            this.tablePacienteHistorico = ((PacienteHistoricoDataTable)(base.Tables["PacienteHistorico"]));
            if ((this.tablePacienteHistorico != null)) {
                this.tablePacienteHistorico.InitVars();
            }
            this.tablePacienteEvolucao = ((PacienteEvolucaoDataTable)(base.Tables["PacienteEvolucao"]));
            if ((this.tablePacienteEvolucao != null)) {
                this.tablePacienteEvolucao.InitVars();
            }
            this.tablePacienteDiagnostico = ((PacienteDiagnosticoDataTable)(base.Tables["PacienteDiagnostico"]));
            if ((this.tablePacienteDiagnostico != null)) {
                this.tablePacienteDiagnostico.InitVars();
            }
            this.tablePacienteConvenio = ((PacienteConvenioDataTable)(base.Tables["PacienteConvenio"]));
            if ((this.tablePacienteConvenio != null)) {
                this.tablePacienteConvenio.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the set's XML identity and creates the seven tables. The Add order fixes their
        /// positions in Tables: Tables[0] is Documento, Tables[2] is Paciente and Tables[6] is
        /// PacienteConvenio, so reordering these calls changes any index-based access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName, Prefix and Namespace give the root element name, prefix and namespace
            // used when the set is written as XML.
            this.DataSetName = "dsPaciente";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsPaciente.xsd";
            // With EnforceConstraints true, constraints are checked as rows change. This code
            // declares no keys or relations, so only constraints that a loaded schema adds apply.
            this.EnforceConstraints = true;
            this.tableDocumento = new DocumentoDataTable();
            base.Tables.Add(this.tableDocumento);
            this.tableEstadoCivil = new EstadoCivilDataTable();
            base.Tables.Add(this.tableEstadoCivil);
            this.tablePaciente = new PacienteDataTable();
            base.Tables.Add(this.tablePaciente);
            this.tablePacienteHistorico = new PacienteHistoricoDataTable();
            base.Tables.Add(this.tablePacienteHistorico);
            this.tablePacienteEvolucao = new PacienteEvolucaoDataTable();
            base.Tables.Add(this.tablePacienteEvolucao);
            this.tablePacienteDiagnostico = new PacienteDiagnosticoDataTable();
            base.Tables.Add(this.tablePacienteDiagnostico);
            this.tablePacienteConvenio = new PacienteConvenioDataTable();
            base.Tables.Add(this.tablePacienteConvenio);
        }
        
        /// <summary>
        /// Documento do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class DocumentoDataTable : global::System.Data.TypedTableBase<DocumentoRow> {
            
            /// <summary>
            /// Sets TableName before InitClass, so the name the set's InitVars looks up is in place
            /// from the start. BeginInit and EndInit wrap the empty InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentoDataTable() {
                this.TableName = "Documento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization constructor. The base restores the table from the serialized info,
            /// then InitVars runs, which has nothing to bind here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DocumentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// DataTable.Clone creates the copy through CreateInstance below and copies the schema
            /// without rows. That is why the cast to DocumentoDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DocumentoDataTable cln = ((DocumentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base Clone and Copy produce a DocumentoDataTable instead of a plain DataTable.
            /// Without it, the cast in Clone would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DocumentoDataTable();
            }
            
            /// <summary>
            /// Empty because the table has no column fields to cache; the set still calls it from
            /// its own InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Adds no columns, so a new table starts with zero columns. Rows hold values only
            /// after columns come from elsewhere, for example a schema read through ReadXmlSchema
            /// or a Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// The base calls this whenever it makes a row, as in NewRow or while loading data.
            /// Every row in the table is therefore a DocumentoRow, which TypedTableBase relies on
            /// when it casts rows during enumeration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentoRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to the base, so row arrays it creates, such as the result of
            /// Select, have DocumentoRow as their element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Documento.
        /// </summary>
        public partial class DocumentoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so code outside this assembly gets rows only through the table's NewRow.
            /// The class adds no typed accessors, so values are read through the DataRow indexer by
            /// column name or index.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// EstadoCivil do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class EstadoCivilDataTable : global::System.Data.TypedTableBase<EstadoCivilRow> {
            
            /// <summary>
            /// Sets TableName to EstadoCivil, the key the set's InitVars uses. Renaming one without
            /// the other leaves the EstadoCivil property null after deserialization or Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstadoCivilDataTable() {
                this.TableName = "EstadoCivil";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The base restores the table's columns and rows from the serialized info; InitVars
            /// then has nothing to bind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EstadoCivilDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The copy comes from CreateInstance, so it is an EstadoCivilDataTable with the same
            /// columns and no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EstadoCivilDataTable cln = ((EstadoCivilDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps Clone and Copy producing this table class, which the cast in Clone depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EstadoCivilDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// No columns are declared, so a new EstadoCivil table has zero columns until a schema
            /// or merge adds them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Every row the base builds for this table, including rows made while loading data, is
            /// an EstadoCivilRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstadoCivilRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EstadoCivilRow);
            }
        }
        
        /// <summary>
        /// Uma linha de EstadoCivil.
        /// </summary>
        public partial class EstadoCivilRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reachable only from NewRowFromBuilder above; the row holds whatever columns the
            /// table has at that time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstadoCivilRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Paciente do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class PacienteDataTable : global::System.Data.TypedTableBase<PacienteRow> {
            
            /// <summary>
            /// Sets TableName to Paciente, the same string InitVars passes to the Tables indexer;
            /// the two must match for the Paciente property to be bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PacienteDataTable() {
                this.TableName = "Paciente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization constructor; the base restores the table before InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PacienteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Clone yields a PacienteDataTable through CreateInstance, with columns copied and
            /// rows left out.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PacienteDataTable cln = ((PacienteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Empty, so a new Paciente table has zero columns; a row added now carries no values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes the base build PacienteRow objects for every new or loaded row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PacienteRow(builder);
            }
            
            /// <summary>
            /// Makes row arrays from this table, such as the result of Select, typed as
            /// PacienteRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PacienteRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Paciente.
        /// </summary>
        public partial class PacienteRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal constructor; outside code creates rows through the table, not with new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PacienteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// PacienteHistorico do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class PacienteHistoricoDataTable : global::System.Data.TypedTableBase<PacienteHistoricoRow> {
            
            /// <summary>
            /// Sets TableName to PacienteHistorico before InitClass; InitVars in the set looks this
            /// name up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PacienteHistoricoDataTable() {
                this.TableName = "PacienteHistorico";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PacienteHistoricoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The base copies the schema into a new PacienteHistoricoDataTable obtained from
            /// CreateInstance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PacienteHistoricoDataTable cln = ((PacienteHistoricoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteHistoricoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Declares no columns; the structure arrives only with loaded schema or merged data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes every row the base creates for this table a PacienteHistoricoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PacienteHistoricoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PacienteHistoricoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PacienteHistorico.
        /// </summary>
        public partial class PacienteHistoricoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reached only from the table's NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PacienteHistoricoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// PacienteEvolucao do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class PacienteEvolucaoDataTable : global::System.Data.TypedTableBase<PacienteEvolucaoRow> {
            
            /// <summary>
            /// Sets TableName to PacienteEvolucao, matching the lookup in the set's InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PacienteEvolucaoDataTable() {
                this.TableName = "PacienteEvolucao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PacienteEvolucaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The cast holds because CreateInstance returns this class; the copy has no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PacienteEvolucaoDataTable cln = ((PacienteEvolucaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteEvolucaoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// No columns are declared here, so a new table has zero columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes every row the base creates for this table a PacienteEvolucaoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PacienteEvolucaoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PacienteEvolucaoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PacienteEvolucao.
        /// </summary>
        public partial class PacienteEvolucaoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal; rows come only from the owning table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PacienteEvolucaoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// PacienteDiagnostico do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class PacienteDiagnosticoDataTable : global::System.Data.TypedTableBase<PacienteDiagnosticoRow> {
            
            /// <summary>
            /// Sets TableName to PacienteDiagnostico, the name InitVars uses to find this table in
            /// the set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PacienteDiagnosticoDataTable() {
                this.TableName = "PacienteDiagnostico";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PacienteDiagnosticoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Clone goes through CreateInstance, so the copy keeps this type and the schema,
            /// without rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PacienteDiagnosticoDataTable cln = ((PacienteDiagnosticoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteDiagnosticoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Empty; a new PacienteDiagnostico table starts without columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes every row the base creates for this table a PacienteDiagnosticoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PacienteDiagnosticoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PacienteDiagnosticoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PacienteDiagnostico.
        /// </summary>
        public partial class PacienteDiagnosticoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal; created only through the table's NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PacienteDiagnosticoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// PacienteConvenio do paciente.
        /// </summary>
        [global::System.Serializable()]
        public partial class PacienteConvenioDataTable : global::System.Data.TypedTableBase<PacienteConvenioRow> {
            
            /// <summary>
            /// Sets TableName to PacienteConvenio, which must match the set's InitVars lookup for
            /// the PacienteConvenio property to be bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PacienteConvenioDataTable() {
                this.TableName = "PacienteConvenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PacienteConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Copies the schema into a new PacienteConvenioDataTable from CreateInstance, leaving
            /// out rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PacienteConvenioDataTable cln = ((PacienteConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteConvenioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// No columns are added; a schema or merge must supply them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Makes every row the base creates for this table a PacienteConvenioRow, which
            /// TypedTableBase relies on when it casts rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PacienteConvenioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PacienteConvenioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PacienteConvenio.
        /// </summary>
        public partial class PacienteConvenioRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal; rows reach callers only through the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PacienteConvenioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
