// Typed DataSet of the Paciente service (generated form), written from its callers: the tables and columns they use.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsPaciente {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPaciente")]
    public partial class dsPaciente : global::System.Data.DataSet {
        /// <summary>
        /// Typed shortcut to the only table in the set. InitClass sets it for a new set, and
        /// InitVars sets it after deserialization or cloning.
        /// </summary>
        private PacienteConvenioDataTable tablePacienteConvenio;
        public dsPaciente() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// The deserialized set already holds its table, so InitVars only has to bind the field.
        /// Skipping it leaves PacienteConvenio null.
        /// </summary>
        protected dsPaciente(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PacienteConvenioDataTable PacienteConvenio {
            get { return this.tablePacienteConvenio; }
        }
        public override global::System.Data.DataSet Clone() {
            // Rebinds the clone's field so the property reads the clone's table and not the
            // source's.
            dsPaciente cln = ((dsPaciente)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        internal void InitVars() {
            // The table is found by name. A missing PacienteConvenio table leaves the property
            // null, and a table with that name but of another class throws InvalidCastException.
            this.tablePacienteConvenio = ((PacienteConvenioDataTable)(base.Tables["PacienteConvenio"]));
            if ((this.tablePacienteConvenio != null)) {
                this.tablePacienteConvenio.InitVars();
            }
        }
        private void InitClass() {
            this.DataSetName = "dsPaciente";
            this.Namespace = "http://tempuri.org/dsPaciente.xsd";
            this.tablePacienteConvenio = new PacienteConvenioDataTable();
            base.Tables.Add(this.tablePacienteConvenio);
        }
        public partial class PacienteConvenioDataTable : global::System.Data.TypedTableBase<PacienteConvenioRow> {
            /// <summary>
            /// Name and type pairs that InitClass reads two at a time, so the length must stay
            /// even. Eight columns result: IdPaciente and IdConvenio as int, ValidadeCarteira as
            /// DateTime, IdPlano and IdCategoria as short, and Matricula, Plano and Padrao as
            /// string. The row properties cast to these same types.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "IdPaciente", typeof(int), "IdConvenio", typeof(int), "Matricula", typeof(string), "ValidadeCarteira", typeof(global::System.DateTime),
                "Plano", typeof(string), "IdPlano", typeof(short), "IdCategoria", typeof(short), "Padrao", typeof(string),
            };
            public PacienteConvenioDataTable() {
                // The name must be set before the table is used, because dsPaciente.InitVars and
                // the XML from the service both find the table by it.
                this.TableName = "PacienteConvenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected PacienteConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                // Includes rows in the Deleted state until their changes are accepted.
                get { return this.Rows.Count; }
            }
            public PacienteConvenioRow this[int index] {
                // An out-of-range index throws IndexOutOfRangeException. The cast holds because
                // NewRowFromBuilder builds every row.
                get { return ((PacienteConvenioRow)(this.Rows[index])); }
            }
            public PacienteConvenioRow NewPacienteConvenioRow() {
                // The row stays detached until AddPacienteConvenioRow adds it.
                return ((PacienteConvenioRow)(this.NewRow()));
            }
            public void AddPacienteConvenioRow(PacienteConvenioRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PacienteConvenioDataTable cln = ((PacienteConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PacienteConvenioDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    // No default values are set, so every column starts as DBNull in a new row.
                    // Reading a column through its typed property before setting it throws
                    // StrongTypingException.
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            internal global::System.Data.DataColumn Coluna(string pNome) {
                // Returns null for an unknown name. The row accessors pass that null on to the
                // DataRow indexer, which then fails with ArgumentNullException rather than
                // StrongTypingException.
                return base.Columns[pNome];
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates, including rows read from XML, is a
                // PacienteConvenioRow.
                return new PacienteConvenioRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PacienteConvenioRow);
            }
        }
        public partial class PacienteConvenioRow : global::System.Data.DataRow {
            private PacienteConvenioDataTable tablePacienteConvenio;
            internal PacienteConvenioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the typed table so the accessors can resolve columns by name through
                // Coluna.
                this.tablePacienteConvenio = ((PacienteConvenioDataTable)(this.Table));
            }
            /// <summary>
            /// Reads the column and casts the boxed value to TValor. A DBNull value cannot be cast
            /// to string, DateTime or short, so the resulting InvalidCastException is rethrown as
            /// StrongTypingException carrying the column name. For example, reading Plano while it
            /// holds DBNull throws with a message naming column 'Plano'. Callers should check the
            /// matching Is...Null method first.
            /// </summary>
            private TValor Valor<TValor>(string pColuna) {
                try {
                    return ((TValor)(this[this.tablePacienteConvenio.Coluna(pColuna)]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column '" + pColuna + "' in table 'PacienteConvenio' is DBNull.", e);
                }
            }
            public string Matricula {
                get { return this.Valor<string>("Matricula"); }
                // The setter writes straight to the column; use SetMatriculaNull to clear it.
                set { this[this.tablePacienteConvenio.Coluna("Matricula")] = value; }
            }
            public bool IsMatriculaNull() {
                // Returns true when the column holds DBNull, which is the case for a new row until
                // a value is set.
                return this.IsNull(this.tablePacienteConvenio.Coluna("Matricula"));
            }
            public void SetMatriculaNull() {
                // Convert.DBNull is DBNull.Value. After this call the getter throws
                // StrongTypingException until a value is written again.
                this[this.tablePacienteConvenio.Coluna("Matricula")] = global::System.Convert.DBNull;
            }
            public global::System.DateTime ValidadeCarteira {
                // Unboxes to DateTime, so a DBNull date throws through Valor; check
                // IsValidadeCarteiraNull first.
                get { return this.Valor<global::System.DateTime>("ValidadeCarteira"); }
                set { this[this.tablePacienteConvenio.Coluna("ValidadeCarteira")] = value; }
            }
            public bool IsValidadeCarteiraNull() {
                return this.IsNull(this.tablePacienteConvenio.Coluna("ValidadeCarteira"));
            }
            public void SetValidadeCarteiraNull() {
                this[this.tablePacienteConvenio.Coluna("ValidadeCarteira")] = global::System.Convert.DBNull;
            }
            public string Plano {
                get { return this.Valor<string>("Plano"); }
                set { this[this.tablePacienteConvenio.Coluna("Plano")] = value; }
            }
            public bool IsPlanoNull() {
                return this.IsNull(this.tablePacienteConvenio.Coluna("Plano"));
            }
            public void SetPlanoNull() {
                this[this.tablePacienteConvenio.Coluna("Plano")] = global::System.Convert.DBNull;
            }
            public short IdPlano {
                // Stored as short, which matches the nullable short that InsertPacienteConvenio
                // and UpdatePacienteConvenio send for the plan id.
                get { return this.Valor<short>("IdPlano"); }
                set { this[this.tablePacienteConvenio.Coluna("IdPlano")] = value; }
            }
            public bool IsIdPlanoNull() {
                return this.IsNull(this.tablePacienteConvenio.Coluna("IdPlano"));
            }
            public void SetIdPlanoNull() {
                this[this.tablePacienteConvenio.Coluna("IdPlano")] = global::System.Convert.DBNull;
            }
            public short IdCategoria {
                // Also stored as short; a DBNull value here throws through Valor like the other
                // accessors.
                get { return this.Valor<short>("IdCategoria"); }
                set { this[this.tablePacienteConvenio.Coluna("IdCategoria")] = value; }
            }
            public bool IsIdCategoriaNull() {
                return this.IsNull(this.tablePacienteConvenio.Coluna("IdCategoria"));
            }
            public void SetIdCategoriaNull() {
                this[this.tablePacienteConvenio.Coluna("IdCategoria")] = global::System.Convert.DBNull;
            }
        }
    }
}
