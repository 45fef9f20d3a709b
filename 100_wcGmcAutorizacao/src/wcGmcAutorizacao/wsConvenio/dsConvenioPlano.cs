// Typed DataSet of the Convenio service (generated form), written from its callers: the tables and columns they use.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsConvenio {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsConvenioPlano")]
    public partial class dsConvenioPlano : global::System.Data.DataSet {
        /// <summary>
        /// Typed shortcuts to the two tables in Tables. InitClass sets them for a new set, and
        /// InitVars sets them for a deserialized or cloned one.
        /// </summary>
        private ConvenioDataTable tableConvenio;
        private ConvenioPlanoDataTable tableConvenioPlano;
        public dsConvenioPlano() {
            // BeginInit and EndInit bracket InitClass so the tables are added as one
            // initialization step before the set is used.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// On deserialization the tables come back from the serialized data rather than from
        /// InitClass. InitVars must run to point the typed fields at them; without it Convenio and
        /// ConvenioPlano would return null.
        /// </summary>
        protected dsConvenioPlano(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioDataTable Convenio {
            get { return this.tableConvenio; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConvenioPlanoDataTable ConvenioPlano {
            get { return this.tableConvenioPlano; }
        }
        public override global::System.Data.DataSet Clone() {
            // base.Clone gives a set with the same structure but its own tables. InitVars rebinds
            // the fields so the properties return the clone's tables, not the source's.
            dsConvenioPlano cln = ((dsConvenioPlano)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        internal void InitVars() {
            // Tables are found by name. If no table is called Convenio, the field stays null and
            // the property returns null. A table with that name that is not a ConvenioDataTable
            // makes the cast throw InvalidCastException.
            this.tableConvenio = ((ConvenioDataTable)(base.Tables["Convenio"]));
            if ((this.tableConvenio != null)) {
                this.tableConvenio.InitVars();
            }
            this.tableConvenioPlano = ((ConvenioPlanoDataTable)(base.Tables["ConvenioPlano"]));
            if ((this.tableConvenioPlano != null)) {
                this.tableConvenioPlano.InitVars();
            }
        }
        private void InitClass() {
            // The table names set in the table constructors must match the names InitVars looks up
            // and the element names in the XML the service returns.
            this.DataSetName = "dsConvenioPlano";
            this.Namespace = "http://tempuri.org/dsConvenioPlano.xsd";
            this.tableConvenio = new ConvenioDataTable();
            base.Tables.Add(this.tableConvenio);
            this.tableConvenioPlano = new ConvenioPlanoDataTable();
            base.Tables.Add(this.tableConvenioPlano);
        }
        public partial class ConvenioDataTable : global::System.Data.TypedTableBase<ConvenioRow> {
            /// <summary>
            /// The column layout is stored as name and type pairs: even indexes hold the name and
            /// odd ones the type, so InitClass steps by two. The array must keep an even length, or
            /// reading i + 1 runs past its end. Traced: i = 0 adds IdConvenio as int, i = 2 adds
            /// FantasiaApelido as string, and so on up to i = 10 with Status, giving six columns.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "IdConvenio", typeof(int), "FantasiaApelido", typeof(string), "Nome", typeof(string), "Tipo", typeof(string),
                "TISSTipoNumeroGuia", typeof(string), "Status", typeof(string),
            };
            public ConvenioDataTable() {
                // TableName is set before the columns so the table already carries the name that
                // dsConvenioPlano.InitVars searches for.
                this.TableName = "Convenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                // Counts every row in Rows, including rows marked Deleted whose changes have not
                // yet been accepted.
                get { return this.Rows.Count; }
            }
            public ConvenioRow this[int index] {
                // The cast holds because NewRowFromBuilder makes every row a ConvenioRow. An index
                // outside 0 to Count - 1 throws IndexOutOfRangeException.
                get { return ((ConvenioRow)(this.Rows[index])); }
            }
            public ConvenioRow NewConvenioRow() {
                // The new row has the table's columns but stays detached until it is passed to
                // AddConvenioRow.
                return ((ConvenioRow)(this.NewRow()));
            }
            public void AddConvenioRow(ConvenioRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                // Copies the columns only, not the rows.
                ConvenioDataTable cln = ((ConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this when it clones or copies, so the copy is also a
                // ConvenioDataTable.
                return new ConvenioDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    // No AllowDBNull or default value is set, so each column has no expression, is
                    // written as an XML element and accepts DBNull.
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            internal global::System.Data.DataColumn Coluna(string pNome) {
                // Returns null when no column has that name, so a misspelled name only fails where
                // the column is used.
                return base.Columns[pNome];
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Supplies the typed row both to NewRow and to rows loaded from XML. This is what
                // makes the ConvenioRow casts in the indexer and NewConvenioRow succeed.
                return new ConvenioRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioRow);
            }
        }
        public partial class ConvenioRow : global::System.Data.DataRow {
            private ConvenioDataTable tableConvenio;
            internal ConvenioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Keeps the owning table as its typed class for column lookups.
                this.tableConvenio = ((ConvenioDataTable)(this.Table));
            }
        }
        public partial class ConvenioPlanoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoRow> {
            private static readonly object[] ll_Colunas = {
                "IdPlano", typeof(int), "IdConvenio", typeof(int), "Plano", typeof(string), "Status", typeof(string),
                "ExigeMatricula", typeof(string), "ExigeSenha", typeof(string),
            };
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
            public void AddConvenioPlanoRow(ConvenioPlanoRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoDataTable cln = ((ConvenioPlanoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            internal global::System.Data.DataColumn Coluna(string pNome) {
                return base.Columns[pNome];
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
            internal ConvenioPlanoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConvenioPlano = ((ConvenioPlanoDataTable)(this.Table));
            }
        }
    }
}
