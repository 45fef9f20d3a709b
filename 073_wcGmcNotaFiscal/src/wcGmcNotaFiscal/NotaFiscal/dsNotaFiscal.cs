// Typed DataSet of the NotaFiscal service (generated form), written from its callers: the tables, columns and row members they use.
// NotaFiscalItem.Valor is stored as a double, as the NFS-e connector's DataSet of the same service (105 wsNotaFiscal) holds it (frmNovaNota merges one into the other); the screens read and write it as decimal.
#pragma warning disable 1591
namespace wcGmcNotaFiscal.NotaFiscal {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsNotaFiscal")]
    public partial class dsNotaFiscal : global::System.Data.DataSet {
        /// <summary>
        /// Typed references to the four tables held in Tables. InitClass sets them when a DataSet
        /// is built in code, and InitVars rebinds them after deserialization or Clone. Every typed
        /// property reads these fields instead of looking tables up by name.
        /// </summary>
        private NotaFiscalDataTable tableNotaFiscal;
        private NotaFiscalItemDataTable tableNotaFiscalItem;
        private NotaFiscalIpIndicadorDataTable tableNotaFiscalIpIndicador;
        private ClinicaJoinPortadorDataTable tableClinicaJoinPortador;
        /// <summary>
        /// Builds the schema in code: InitClass adds the four empty tables between BeginInit and
        /// EndInit, so the DataSet is initializing while they are added. A dsNotaFiscal made here
        /// holds every table with zero rows, never a null table.
        /// </summary>
        public dsNotaFiscal() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// On deserialization, the base constructor restores the content from info, and InitVars
        /// then points the typed fields at the restored tables by name. InitClass is not called, so
        /// a table name absent from the serialized data leaves its field null.
        /// </summary>
        protected dsNotaFiscal(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        /// <summary>
        /// DesignerSerializationVisibility.Content tells a designer to serialize the table's
        /// contents rather than assign the property, which has no setter.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotaFiscalDataTable NotaFiscal {
            // Returns the cached field without a lookup, so after deserialization it gives
            // whatever InitVars found, possibly null.
            get { return this.tableNotaFiscal; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotaFiscalItemDataTable NotaFiscalItem {
            // An item belongs to a note only by holding the same IdNFiscal value. InitClass adds
            // no DataRelation or constraint, so deleting a NotaFiscal row or changing its
            // IdNFiscal leaves the items as they are.
            get { return this.tableNotaFiscalItem; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotaFiscalIpIndicadorDataTable NotaFiscalIpIndicador {
            // This is the type that the proxy's GetSituacoesNotaFiscal returns; in a dsNotaFiscal
            // built in code the table starts empty.
            get { return this.tableNotaFiscalIpIndicador; }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClinicaJoinPortadorDataTable ClinicaJoinPortador {
            // This is the type that the proxy's GetClinicas returns: one IdClinica and one Clinica
            // string per row, with no key, so rows with duplicate IdClinica values are accepted.
            get { return this.tableClinicaJoinPortador; }
        }
        /// <summary>
        /// base.Clone copies the schema without any rows into a new dsNotaFiscal. InitVars then
        /// binds the clone's typed fields to its own Tables by name, so its properties read the
        /// copied tables and not the original's.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsNotaFiscal cln = ((dsNotaFiscal)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Rebinds each typed field by looking its table up in Tables by name, then lets that table
        /// rebind its own columns. The string indexer of Tables returns null for an absent name;
        /// the null checks keep InitVars from failing, and the field simply stays null.
        /// </summary>
        internal void InitVars() {
            // The cast succeeds only if the table named NotaFiscal is a NotaFiscalDataTable; a
            // plain DataTable with that name makes it throw InvalidCastException.
            this.tableNotaFiscal = ((NotaFiscalDataTable)(base.Tables["NotaFiscal"]));
            // Each table also rebinds its own column fields, because its rows read columns through
            // those fields rather than by name.
            if ((this.tableNotaFiscal != null)) {
                this.tableNotaFiscal.InitVars();
            }
            this.tableNotaFiscalItem = ((NotaFiscalItemDataTable)(base.Tables["NotaFiscalItem"]));
            if ((this.tableNotaFiscalItem != null)) {
                this.tableNotaFiscalItem.InitVars();
            }
            this.tableNotaFiscalIpIndicador = ((NotaFiscalIpIndicadorDataTable)(base.Tables["NotaFiscalIpIndicador"]));
            if ((this.tableNotaFiscalIpIndicador != null)) {
                this.tableNotaFiscalIpIndicador.InitVars();
            }
            this.tableClinicaJoinPortador = ((ClinicaJoinPortadorDataTable)(base.Tables["ClinicaJoinPortador"]));
            if ((this.tableClinicaJoinPortador != null)) {
                this.tableClinicaJoinPortador.InitVars();
            }
        }
        /// <summary>
        /// Tables are added in this order, which becomes the order of Tables and of the XML the
        /// DataSet writes. Each table's constructor has already added its columns.
        /// </summary>
        private void InitClass() {
            // DataSetName matches the XmlRoot attribute on the class. Together with Namespace it
            // names the root element of the XML this DataSet writes and reads, so changing either
            // one changes that XML.
            this.DataSetName = "dsNotaFiscal";
            this.Namespace = "http://tempuri.org/dsNotaFiscal.xsd";
            // The field is assigned before Tables.Add, so the typed property and the collection
            // refer to the same instance from the start.
            this.tableNotaFiscal = new NotaFiscalDataTable();
            // Tables.Add hands the table to this DataSet. A table can belong to only one DataSet,
            // so adding the same instance to another one throws ArgumentException.
            base.Tables.Add(this.tableNotaFiscal);
            this.tableNotaFiscalItem = new NotaFiscalItemDataTable();
            base.Tables.Add(this.tableNotaFiscalItem);
            this.tableNotaFiscalIpIndicador = new NotaFiscalIpIndicadorDataTable();
            base.Tables.Add(this.tableNotaFiscalIpIndicador);
            this.tableClinicaJoinPortador = new ClinicaJoinPortadorDataTable();
            base.Tables.Add(this.tableClinicaJoinPortador);
        }
        public partial class NotaFiscalDataTable : global::System.Data.TypedTableBase<NotaFiscalRow> {
            /// <summary>
            /// One cached DataColumn per column, read by NotaFiscalRow on every property access.
            /// InitClass creates them, and InitVars rebinds them by column name after Clone or
            /// deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnIdNFiscal;
            private global::System.Data.DataColumn columnIdClinica;
            private global::System.Data.DataColumn columnIdPortador;
            private global::System.Data.DataColumn columnNumero;
            private global::System.Data.DataColumn columnNome;
            private global::System.Data.DataColumn columnEndereco;
            private global::System.Data.DataColumn columnEnderecoNumero;
            private global::System.Data.DataColumn columnComplemento;
            private global::System.Data.DataColumn columnBairro;
            private global::System.Data.DataColumn columnCidade;
            private global::System.Data.DataColumn columnUF;
            private global::System.Data.DataColumn columnCEP;
            private global::System.Data.DataColumn columnCNPJ_CPF;
            private global::System.Data.DataColumn columnIE;
            private global::System.Data.DataColumn columnIM;
            private global::System.Data.DataColumn columnEMail;
            private global::System.Data.DataColumn columnDataRegistro;
            private global::System.Data.DataColumn columnDataEmissao;
            private global::System.Data.DataColumn columnSituacao;
            private global::System.Data.DataColumn columnStDistribuido;
            private global::System.Data.DataColumn columnVlBruto;
            private global::System.Data.DataColumn columnVlBase;
            private global::System.Data.DataColumn columnVlIRRF;
            private global::System.Data.DataColumn columnVlCSLL;
            private global::System.Data.DataColumn columnVlBaseCOFINS;
            private global::System.Data.DataColumn columnVlCOFINS;
            private global::System.Data.DataColumn columnVlPIS;
            private global::System.Data.DataColumn columnVlISSQN;
            private global::System.Data.DataColumn columnPercISSQN;
            private global::System.Data.DataColumn columnVlBaseISSQN;
            private global::System.Data.DataColumn columnVlOutros;
            /// <summary>
            /// TableName is set first because dsNotaFiscal.InitVars finds this table by that exact
            /// name. InitClass then adds the 31 columns between BeginInit and EndInit.
            /// </summary>
            public NotaFiscalDataTable() {
                this.TableName = "NotaFiscal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// For a deserialized table, the base constructor restores columns and rows, and
            /// InitVars binds the typed column fields to them by name.
            /// </summary>
            protected NotaFiscalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// The column properties expose the cached columns to the row accessors and to any
            /// caller that needs a DataColumn. A property is null for any column the schema lacked
            /// when InitVars ran.
            /// </summary>
            public global::System.Data.DataColumn IdNFiscalColumn {
                get { return this.columnIdNFiscal; }
            }
            public global::System.Data.DataColumn IdClinicaColumn {
                get { return this.columnIdClinica; }
            }
            public global::System.Data.DataColumn IdPortadorColumn {
                get { return this.columnIdPortador; }
            }
            public global::System.Data.DataColumn NumeroColumn {
                get { return this.columnNumero; }
            }
            public global::System.Data.DataColumn NomeColumn {
                get { return this.columnNome; }
            }
            public global::System.Data.DataColumn EnderecoColumn {
                get { return this.columnEndereco; }
            }
            public global::System.Data.DataColumn EnderecoNumeroColumn {
                get { return this.columnEnderecoNumero; }
            }
            public global::System.Data.DataColumn ComplementoColumn {
                get { return this.columnComplemento; }
            }
            public global::System.Data.DataColumn BairroColumn {
                get { return this.columnBairro; }
            }
            public global::System.Data.DataColumn CidadeColumn {
                get { return this.columnCidade; }
            }
            public global::System.Data.DataColumn UFColumn {
                get { return this.columnUF; }
            }
            public global::System.Data.DataColumn CEPColumn {
                get { return this.columnCEP; }
            }
            public global::System.Data.DataColumn CNPJ_CPFColumn {
                get { return this.columnCNPJ_CPF; }
            }
            public global::System.Data.DataColumn IEColumn {
                get { return this.columnIE; }
            }
            public global::System.Data.DataColumn IMColumn {
                get { return this.columnIM; }
            }
            public global::System.Data.DataColumn EMailColumn {
                get { return this.columnEMail; }
            }
            public global::System.Data.DataColumn DataRegistroColumn {
                get { return this.columnDataRegistro; }
            }
            public global::System.Data.DataColumn DataEmissaoColumn {
                get { return this.columnDataEmissao; }
            }
            public global::System.Data.DataColumn SituacaoColumn {
                get { return this.columnSituacao; }
            }
            public global::System.Data.DataColumn StDistribuidoColumn {
                get { return this.columnStDistribuido; }
            }
            public global::System.Data.DataColumn VlBrutoColumn {
                get { return this.columnVlBruto; }
            }
            public global::System.Data.DataColumn VlBaseColumn {
                get { return this.columnVlBase; }
            }
            public global::System.Data.DataColumn VlIRRFColumn {
                get { return this.columnVlIRRF; }
            }
            public global::System.Data.DataColumn VlCSLLColumn {
                get { return this.columnVlCSLL; }
            }
            public global::System.Data.DataColumn VlBaseCOFINSColumn {
                get { return this.columnVlBaseCOFINS; }
            }
            public global::System.Data.DataColumn VlCOFINSColumn {
                get { return this.columnVlCOFINS; }
            }
            public global::System.Data.DataColumn VlPISColumn {
                get { return this.columnVlPIS; }
            }
            public global::System.Data.DataColumn VlISSQNColumn {
                get { return this.columnVlISSQN; }
            }
            public global::System.Data.DataColumn PercISSQNColumn {
                get { return this.columnPercISSQN; }
            }
            public global::System.Data.DataColumn VlBaseISSQNColumn {
                get { return this.columnVlBaseISSQN; }
            }
            public global::System.Data.DataColumn VlOutrosColumn {
                get { return this.columnVlOutros; }
            }
            /// <summary>
            /// Rows.Count counts every row in the collection, including rows marked Deleted that
            /// AcceptChanges has not yet removed, so it can be larger than the number of live
            /// notes.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// NotaFiscalRow. An index outside 0..Count-1 throws from Rows.
            /// </summary>
            public NotaFiscalRow this[int index] {
                get { return ((NotaFiscalRow)(this.Rows[index])); }
            }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a NotaFiscalRow with this
            /// table's schema but still detached; it is not in Rows until AddNotaFiscalRow is
            /// called. No column sets a DefaultValue, so every column without auto-increment starts
            /// as DBNull.
            /// </summary>
            public NotaFiscalRow NewNotaFiscalRow() {
                return ((NotaFiscalRow)(this.NewRow()));
            }
            /// <summary>
            /// Rows.Add appends the row and checks it against the table. Adding a row that already
            /// belongs to a table throws ArgumentException.
            /// </summary>
            public void AddNotaFiscalRow(NotaFiscalRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Follows the same steps as dsNotaFiscal.Clone: copy the schema, then rebind the
            /// copy's column fields so its rows read its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                NotaFiscalDataTable cln = ((NotaFiscalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// The base class calls this when it needs a new instance of the table, as in Clone, so
            /// copies stay NotaFiscalDataTable rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new NotaFiscalDataTable();
            }
            /// <summary>
            /// Looks up every column by name. The string indexer returns null for an absent name,
            /// which leaves that field null.
            /// </summary>
            internal void InitVars() {
                this.columnIdNFiscal = base.Columns["IdNFiscal"];
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnIdPortador = base.Columns["IdPortador"];
                this.columnNumero = base.Columns["Numero"];
                this.columnNome = base.Columns["Nome"];
                this.columnEndereco = base.Columns["Endereco"];
                this.columnEnderecoNumero = base.Columns["EnderecoNumero"];
                this.columnComplemento = base.Columns["Complemento"];
                this.columnBairro = base.Columns["Bairro"];
                this.columnCidade = base.Columns["Cidade"];
                this.columnUF = base.Columns["UF"];
                this.columnCEP = base.Columns["CEP"];
                this.columnCNPJ_CPF = base.Columns["CNPJ_CPF"];
                this.columnIE = base.Columns["IE"];
                this.columnIM = base.Columns["IM"];
                this.columnEMail = base.Columns["EMail"];
                this.columnDataRegistro = base.Columns["DataRegistro"];
                this.columnDataEmissao = base.Columns["DataEmissao"];
                this.columnSituacao = base.Columns["Situacao"];
                this.columnStDistribuido = base.Columns["StDistribuido"];
                this.columnVlBruto = base.Columns["VlBruto"];
                this.columnVlBase = base.Columns["VlBase"];
                this.columnVlIRRF = base.Columns["VlIRRF"];
                this.columnVlCSLL = base.Columns["VlCSLL"];
                this.columnVlBaseCOFINS = base.Columns["VlBaseCOFINS"];
                this.columnVlCOFINS = base.Columns["VlCOFINS"];
                this.columnVlPIS = base.Columns["VlPIS"];
                this.columnVlISSQN = base.Columns["VlISSQN"];
                this.columnPercISSQN = base.Columns["PercISSQN"];
                this.columnVlBaseISSQN = base.Columns["VlBaseISSQN"];
                this.columnVlOutros = base.Columns["VlOutros"];
            }
            /// <summary>
            /// Defines the 31 columns in order. That order fixes each column's ordinal and the
            /// order of ItemArray, so inserting or moving a column shifts every later ordinal.
            /// </summary>
            private void InitClass() {
                // MappingType.Element writes each column as a child element of the row in the
                // DataSet's XML.
                this.columnIdNFiscal = new global::System.Data.DataColumn("IdNFiscal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNFiscal);
                // With seed -1 and step -1, rows created here count down. For example, three rows
                // created and added in a fresh table get -1, -2 and -3. A value set explicitly or
                // loaded with the row is kept as given.
                this.columnIdNFiscal.AutoIncrement = true;
                this.columnIdNFiscal.AutoIncrementSeed = -1;
                this.columnIdNFiscal.AutoIncrementStep = -1;
                // IdClinica and IdPortador are plain int columns with no relation or lookup to
                // ClinicaJoinPortador, so any integer, or DBNull, is accepted.
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnIdPortador = new global::System.Data.DataColumn("IdPortador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPortador);
                // Numero is independent of IdNFiscal. It is an ordinary nullable int with no
                // auto-increment, and nothing in this table keeps it unique.
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                // No MaxLength is set on the string columns, so the DataSet itself accepts text of
                // any length.
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnEndereco = new global::System.Data.DataColumn("Endereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndereco);
                this.columnEnderecoNumero = new global::System.Data.DataColumn("EnderecoNumero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnderecoNumero);
                this.columnComplemento = new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplemento);
                this.columnBairro = new global::System.Data.DataColumn("Bairro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBairro);
                this.columnCidade = new global::System.Data.DataColumn("Cidade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCidade);
                this.columnUF = new global::System.Data.DataColumn("UF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUF);
                this.columnCEP = new global::System.Data.DataColumn("CEP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCEP);
                this.columnCNPJ_CPF = new global::System.Data.DataColumn("CNPJ_CPF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNPJ_CPF);
                this.columnIE = new global::System.Data.DataColumn("IE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIE);
                this.columnIM = new global::System.Data.DataColumn("IM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIM);
                this.columnEMail = new global::System.Data.DataColumn("EMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMail);
                // DataRegistro and DataEmissao are separate, independently nullable DateTime
                // columns; a note can have one set and the other DBNull.
                this.columnDataRegistro = new global::System.Data.DataColumn("DataRegistro", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataRegistro);
                this.columnDataEmissao = new global::System.Data.DataColumn("DataEmissao", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataEmissao);
                // Situacao and StDistribuido are free strings with no list of allowed values.
                // NotaFiscalIpIndicador holds Dominio/Descricao pairs but is not tied to either
                // column.
                this.columnSituacao = new global::System.Data.DataColumn("Situacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSituacao);
                this.columnStDistribuido = new global::System.Data.DataColumn("StDistribuido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStDistribuido);
                // The amount and rate columns are decimal, so values keep exactly the digits
                // written: 1234.56m stays 1234.56 with no binary rounding, unlike
                // NotaFiscalItem.Valor.
                this.columnVlBruto = new global::System.Data.DataColumn("VlBruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlBruto);
                this.columnVlBase = new global::System.Data.DataColumn("VlBase", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlBase);
                this.columnVlIRRF = new global::System.Data.DataColumn("VlIRRF", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlIRRF);
                this.columnVlCSLL = new global::System.Data.DataColumn("VlCSLL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlCSLL);
                this.columnVlBaseCOFINS = new global::System.Data.DataColumn("VlBaseCOFINS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlBaseCOFINS);
                this.columnVlCOFINS = new global::System.Data.DataColumn("VlCOFINS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlCOFINS);
                this.columnVlPIS = new global::System.Data.DataColumn("VlPIS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlPIS);
                this.columnVlISSQN = new global::System.Data.DataColumn("VlISSQN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlISSQN);
                // Nothing here relates PercISSQN to VlISSQN or VlBaseISSQN, and no column uses an
                // Expression, so every amount is stored as written rather than computed.
                this.columnPercISSQN = new global::System.Data.DataColumn("PercISSQN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercISSQN);
                this.columnVlBaseISSQN = new global::System.Data.DataColumn("VlBaseISSQN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlBaseISSQN);
                this.columnVlOutros = new global::System.Data.DataColumn("VlOutros", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlOutros);
            }
            /// <summary>
            /// The base class calls this whenever it builds a row, for NewRow and for rows loaded
            /// from XML or merged in. That is why every row in Rows can be cast to NotaFiscalRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NotaFiscalRow(builder);
            }
            /// <summary>
            /// Tells the base class which row type this table uses; it uses this when creating
            /// arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(NotaFiscalRow);
            }
        }
        public partial class NotaFiscalRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning table so each property can reach its DataColumn without a cast. A
            /// row is built for one table and keeps that reference for its whole life.
            /// </summary>
            private NotaFiscalDataTable tableNotaFiscal;
            /// <summary>
            /// Rows are created only through the table's NewRowFromBuilder, since this constructor
            /// is internal and needs a DataRowBuilder. So Table is a NotaFiscalDataTable and this
            /// cast holds.
            /// </summary>
            internal NotaFiscalRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNotaFiscal = ((NotaFiscalDataTable)(this.Table));
            }
            /// <summary>
            /// Because of the auto-increment seed and step, a negative IdNFiscal marks a row that
            /// this table numbered, not a value that came with the row.
            /// </summary>
            public int IdNFiscal {
                get {
                    try {
                        // Unboxing works only if the stored object is exactly an int. A DBNull
                        // value fails the cast with InvalidCastException, and the catch turns that
                        // into StrongTypingException, so call IsIdNFiscalNull first when the
                        // column may be empty.
                        return ((int)(this[this.tableNotaFiscal.IdNFiscalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdNFiscal' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                // The setter stores the value as given. A key that another row already has is
                // accepted, because the table has no primary key or unique constraint.
                set { this[this.tableNotaFiscal.IdNFiscalColumn] = value; }
            }
            /// <summary>
            /// IsNull is how to test a value-typed column before reading it, because the getter
            /// throws on DBNull instead of returning a default such as 0.
            /// </summary>
            public bool IsIdNFiscalNull() {
                return this.IsNull(this.tableNotaFiscal.IdNFiscalColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value; after this call the getter throws until a value is
            /// set again.
            /// </summary>
            public void SetIdNFiscalNull() {
                this[this.tableNotaFiscal.IdNFiscalColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Like every int, DateTime and decimal property here, IdClinica throws
            /// StrongTypingException on DBNull. A newly created row holds DBNull here, because the
            /// column has no default.
            /// </summary>
            public int IdClinica {
                get {
                    try {
                        return ((int)(this[this.tableNotaFiscal.IdClinicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdClinica' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.IdClinicaColumn] = value; }
            }
            public bool IsIdClinicaNull() {
                return this.IsNull(this.tableNotaFiscal.IdClinicaColumn);
            }
            public void SetIdClinicaNull() {
                this[this.tableNotaFiscal.IdClinicaColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// IdPortador follows the same rule: call IsIdPortadorNull before reading any row that
            /// may lack it.
            /// </summary>
            public int IdPortador {
                get {
                    try {
                        return ((int)(this[this.tableNotaFiscal.IdPortadorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdPortador' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.IdPortadorColumn] = value; }
            }
            public bool IsIdPortadorNull() {
                return this.IsNull(this.tableNotaFiscal.IdPortadorColumn);
            }
            public void SetIdPortadorNull() {
                this[this.tableNotaFiscal.IdPortadorColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Numero reads like the other ints: DBNull becomes StrongTypingException, never 0, so
            /// test a row created before a number is assigned with IsNumeroNull.
            /// </summary>
            public int Numero {
                get {
                    try {
                        return ((int)(this[this.tableNotaFiscal.NumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'Numero' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.NumeroColumn] = value; }
            }
            public bool IsNumeroNull() {
                return this.IsNull(this.tableNotaFiscal.NumeroColumn);
            }
            public void SetNumeroNull() {
                this[this.tableNotaFiscal.NumeroColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// String properties differ from the value-typed ones: DBNull reads as string.Empty
            /// instead of throwing. Nome therefore cannot tell an empty name from a missing one;
            /// IsNomeNull makes that distinction.
            /// </summary>
            public string Nome {
                get {
                    // The IsNull test must come before the cast, because casting DBNull.Value to
                    // string would throw InvalidCastException.
                    if (this.IsNull(this.tableNotaFiscal.NomeColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.NomeColumn]));
                }
                // Writes go straight to the column. Assigning string.Empty stores an empty string,
                // not DBNull, so IsNomeNull then returns false.
                set { this[this.tableNotaFiscal.NomeColumn] = value; }
            }
            public bool IsNomeNull() {
                return this.IsNull(this.tableNotaFiscal.NomeColumn);
            }
            public void SetNomeNull() {
                // Sets Nome back to DBNull, after which the getter returns string.Empty again.
                this[this.tableNotaFiscal.NomeColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Endereco, EnderecoNumero, Complemento, Bairro and Cidade follow the same string
            /// pattern. EnderecoNumero is text, not a number, so values containing letters are
            /// stored unchanged.
            /// </summary>
            public string Endereco {
                get {
                    if (this.IsNull(this.tableNotaFiscal.EnderecoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.EnderecoColumn]));
                }
                set { this[this.tableNotaFiscal.EnderecoColumn] = value; }
            }
            public bool IsEnderecoNull() {
                return this.IsNull(this.tableNotaFiscal.EnderecoColumn);
            }
            public void SetEnderecoNull() {
                this[this.tableNotaFiscal.EnderecoColumn] = global::System.Convert.DBNull;
            }
            public string EnderecoNumero {
                get {
                    if (this.IsNull(this.tableNotaFiscal.EnderecoNumeroColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.EnderecoNumeroColumn]));
                }
                set { this[this.tableNotaFiscal.EnderecoNumeroColumn] = value; }
            }
            public bool IsEnderecoNumeroNull() {
                return this.IsNull(this.tableNotaFiscal.EnderecoNumeroColumn);
            }
            public void SetEnderecoNumeroNull() {
                this[this.tableNotaFiscal.EnderecoNumeroColumn] = global::System.Convert.DBNull;
            }
            public string Complemento {
                get {
                    if (this.IsNull(this.tableNotaFiscal.ComplementoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.ComplementoColumn]));
                }
                set { this[this.tableNotaFiscal.ComplementoColumn] = value; }
            }
            public bool IsComplementoNull() {
                return this.IsNull(this.tableNotaFiscal.ComplementoColumn);
            }
            public void SetComplementoNull() {
                this[this.tableNotaFiscal.ComplementoColumn] = global::System.Convert.DBNull;
            }
            public string Bairro {
                get {
                    if (this.IsNull(this.tableNotaFiscal.BairroColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.BairroColumn]));
                }
                set { this[this.tableNotaFiscal.BairroColumn] = value; }
            }
            public bool IsBairroNull() {
                return this.IsNull(this.tableNotaFiscal.BairroColumn);
            }
            public void SetBairroNull() {
                this[this.tableNotaFiscal.BairroColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Cidade is free text like Bairro; nothing ties it to UF or CEP.
            /// </summary>
            public string Cidade {
                get {
                    if (this.IsNull(this.tableNotaFiscal.CidadeColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.CidadeColumn]));
                }
                set { this[this.tableNotaFiscal.CidadeColumn] = value; }
            }
            public bool IsCidadeNull() {
                return this.IsNull(this.tableNotaFiscal.CidadeColumn);
            }
            public void SetCidadeNull() {
                this[this.tableNotaFiscal.CidadeColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// UF reads like the other strings; nothing here limits its length or checks it against
            /// a list of values.
            /// </summary>
            public string UF {
                get {
                    if (this.IsNull(this.tableNotaFiscal.UFColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.UFColumn]));
                }
                set { this[this.tableNotaFiscal.UFColumn] = value; }
            }
            public bool IsUFNull() {
                return this.IsNull(this.tableNotaFiscal.UFColumn);
            }
            public void SetUFNull() {
                this[this.tableNotaFiscal.UFColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// CEP is text stored exactly as given, with or without punctuation; the column
            /// enforces no format.
            /// </summary>
            public string CEP {
                get {
                    if (this.IsNull(this.tableNotaFiscal.CEPColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.CEPColumn]));
                }
                set { this[this.tableNotaFiscal.CEPColumn] = value; }
            }
            public bool IsCEPNull() {
                return this.IsNull(this.tableNotaFiscal.CEPColumn);
            }
            public void SetCEPNull() {
                this[this.tableNotaFiscal.CEPColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// CNPJ_CPF is one string column with no length, digit or format check; an unset value
            /// reads as string.Empty.
            /// </summary>
            public string CNPJ_CPF {
                get {
                    if (this.IsNull(this.tableNotaFiscal.CNPJ_CPFColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.CNPJ_CPFColumn]));
                }
                set { this[this.tableNotaFiscal.CNPJ_CPFColumn] = value; }
            }
            public bool IsCNPJ_CPFNull() {
                return this.IsNull(this.tableNotaFiscal.CNPJ_CPFColumn);
            }
            public void SetCNPJ_CPFNull() {
                this[this.tableNotaFiscal.CNPJ_CPFColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// IE and IM read as string.Empty when DBNull, like every string property in this
            /// DataSet.
            /// </summary>
            public string IE {
                get {
                    if (this.IsNull(this.tableNotaFiscal.IEColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.IEColumn]));
                }
                set { this[this.tableNotaFiscal.IEColumn] = value; }
            }
            public bool IsIENull() {
                return this.IsNull(this.tableNotaFiscal.IEColumn);
            }
            public void SetIENull() {
                this[this.tableNotaFiscal.IEColumn] = global::System.Convert.DBNull;
            }
            public string IM {
                get {
                    if (this.IsNull(this.tableNotaFiscal.IMColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.IMColumn]));
                }
                set { this[this.tableNotaFiscal.IMColumn] = value; }
            }
            public bool IsIMNull() {
                return this.IsNull(this.tableNotaFiscal.IMColumn);
            }
            public void SetIMNull() {
                this[this.tableNotaFiscal.IMColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// EMail is plain text with no format check. An unset address reads as string.Empty, so
            /// check IsEMailNull or the empty string before using it.
            /// </summary>
            public string EMail {
                get {
                    if (this.IsNull(this.tableNotaFiscal.EMailColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.EMailColumn]));
                }
                set { this[this.tableNotaFiscal.EMailColumn] = value; }
            }
            public bool IsEMailNull() {
                return this.IsNull(this.tableNotaFiscal.EMailColumn);
            }
            public void SetEMailNull() {
                this[this.tableNotaFiscal.EMailColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DataRegistro throws StrongTypingException on DBNull rather than returning
            /// DateTime.MinValue; check IsDataRegistroNull before reading a row that may lack it.
            /// </summary>
            public System.DateTime DataRegistro {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableNotaFiscal.DataRegistroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataRegistro' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.DataRegistroColumn] = value; }
            }
            public bool IsDataRegistroNull() {
                return this.IsNull(this.tableNotaFiscal.DataRegistroColumn);
            }
            public void SetDataRegistroNull() {
                this[this.tableNotaFiscal.DataRegistroColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DataEmissao is independent of DataRegistro: either one can be DBNull while the other
            /// is set, and each has its own Is/Set null pair.
            /// </summary>
            public System.DateTime DataEmissao {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableNotaFiscal.DataEmissaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataEmissao' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.DataEmissaoColumn] = value; }
            }
            public bool IsDataEmissaoNull() {
                return this.IsNull(this.tableNotaFiscal.DataEmissaoColumn);
            }
            public void SetDataEmissaoNull() {
                this[this.tableNotaFiscal.DataEmissaoColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Situacao reads as string.Empty when DBNull, so through this property a row with no
            /// situation looks the same as one whose situation is an empty string.
            /// </summary>
            public string Situacao {
                get {
                    if (this.IsNull(this.tableNotaFiscal.SituacaoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.SituacaoColumn]));
                }
                set { this[this.tableNotaFiscal.SituacaoColumn] = value; }
            }
            public bool IsSituacaoNull() {
                return this.IsNull(this.tableNotaFiscal.SituacaoColumn);
            }
            public void SetSituacaoNull() {
                this[this.tableNotaFiscal.SituacaoColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// StDistribuido is a separate string from Situacao and also reads as empty on DBNull.
            /// The proxy's CancelarNF and CancelarNFSe take a string parameter of the same name.
            /// </summary>
            public string StDistribuido {
                get {
                    if (this.IsNull(this.tableNotaFiscal.StDistribuidoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscal.StDistribuidoColumn]));
                }
                set { this[this.tableNotaFiscal.StDistribuidoColumn] = value; }
            }
            public bool IsStDistribuidoNull() {
                return this.IsNull(this.tableNotaFiscal.StDistribuidoColumn);
            }
            public void SetStDistribuidoNull() {
                this[this.tableNotaFiscal.StDistribuidoColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The decimal properties unbox directly because the columns are typed decimal, so the
            /// stored object is a boxed decimal. DBNull fails the unbox and is rethrown as
            /// StrongTypingException.
            /// </summary>
            public decimal VlBruto {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlBrutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlBruto' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                // Assigning a decimal keeps its full precision and scale; 100.50m is stored as
                // 100.50.
                set { this[this.tableNotaFiscal.VlBrutoColumn] = value; }
            }
            public bool IsVlBrutoNull() {
                return this.IsNull(this.tableNotaFiscal.VlBrutoColumn);
            }
            public void SetVlBrutoNull() {
                this[this.tableNotaFiscal.VlBrutoColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// VlBase and the amounts after it are independent columns. None is computed from
            /// VlBruto or from the items, so changing one leaves the others as they were.
            /// </summary>
            public decimal VlBase {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlBaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlBase' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlBaseColumn] = value; }
            }
            public bool IsVlBaseNull() {
                return this.IsNull(this.tableNotaFiscal.VlBaseColumn);
            }
            public void SetVlBaseNull() {
                this[this.tableNotaFiscal.VlBaseColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// VlIRRF, VlCSLL, VlBaseCOFINS, VlCOFINS and VlPIS each need their own IsNull check
            /// before reading; a row can have some of them set and others DBNull.
            /// </summary>
            public decimal VlIRRF {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlIRRFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlIRRF' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlIRRFColumn] = value; }
            }
            public bool IsVlIRRFNull() {
                return this.IsNull(this.tableNotaFiscal.VlIRRFColumn);
            }
            public void SetVlIRRFNull() {
                this[this.tableNotaFiscal.VlIRRFColumn] = global::System.Convert.DBNull;
            }
            public decimal VlCSLL {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlCSLLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlCSLL' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlCSLLColumn] = value; }
            }
            public bool IsVlCSLLNull() {
                return this.IsNull(this.tableNotaFiscal.VlCSLLColumn);
            }
            public void SetVlCSLLNull() {
                this[this.tableNotaFiscal.VlCSLLColumn] = global::System.Convert.DBNull;
            }
            public decimal VlBaseCOFINS {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlBaseCOFINSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlBaseCOFINS' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlBaseCOFINSColumn] = value; }
            }
            public bool IsVlBaseCOFINSNull() {
                return this.IsNull(this.tableNotaFiscal.VlBaseCOFINSColumn);
            }
            public void SetVlBaseCOFINSNull() {
                this[this.tableNotaFiscal.VlBaseCOFINSColumn] = global::System.Convert.DBNull;
            }
            public decimal VlCOFINS {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlCOFINSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlCOFINS' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlCOFINSColumn] = value; }
            }
            public bool IsVlCOFINSNull() {
                return this.IsNull(this.tableNotaFiscal.VlCOFINSColumn);
            }
            public void SetVlCOFINSNull() {
                this[this.tableNotaFiscal.VlCOFINSColumn] = global::System.Convert.DBNull;
            }
            public decimal VlPIS {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlPISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlPIS' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlPISColumn] = value; }
            }
            public bool IsVlPISNull() {
                return this.IsNull(this.tableNotaFiscal.VlPISColumn);
            }
            public void SetVlPISNull() {
                this[this.tableNotaFiscal.VlPISColumn] = global::System.Convert.DBNull;
            }
            public decimal VlISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlISSQN' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlISSQNColumn] = value; }
            }
            public bool IsVlISSQNNull() {
                return this.IsNull(this.tableNotaFiscal.VlISSQNColumn);
            }
            public void SetVlISSQNNull() {
                this[this.tableNotaFiscal.VlISSQNColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// PercISSQN holds whatever decimal is assigned, and the property does not scale it. So
            /// 5 and 0.05 are different stored values, and the code using the column decides which
            /// form applies.
            /// </summary>
            public decimal PercISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.PercISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercISSQN' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.PercISSQNColumn] = value; }
            }
            public bool IsPercISSQNNull() {
                return this.IsNull(this.tableNotaFiscal.PercISSQNColumn);
            }
            public void SetPercISSQNNull() {
                this[this.tableNotaFiscal.PercISSQNColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// VlBaseISSQN reads like the other amounts and is not derived from VlBase or
            /// PercISSQN.
            /// </summary>
            public decimal VlBaseISSQN {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlBaseISSQNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlBaseISSQN' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlBaseISSQNColumn] = value; }
            }
            public bool IsVlBaseISSQNNull() {
                return this.IsNull(this.tableNotaFiscal.VlBaseISSQNColumn);
            }
            public void SetVlBaseISSQNNull() {
                this[this.tableNotaFiscal.VlBaseISSQNColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// VlOutros is the last NotaFiscal column and, like the rest, throws
            /// StrongTypingException when read while DBNull.
            /// </summary>
            public decimal VlOutros {
                get {
                    try {
                        return ((decimal)(this[this.tableNotaFiscal.VlOutrosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'VlOutros' in table 'NotaFiscal' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscal.VlOutrosColumn] = value; }
            }
            public bool IsVlOutrosNull() {
                return this.IsNull(this.tableNotaFiscal.VlOutrosColumn);
            }
            public void SetVlOutrosNull() {
                this[this.tableNotaFiscal.VlOutrosColumn] = global::System.Convert.DBNull;
            }
        }
        public partial class NotaFiscalItemDataTable : global::System.Data.TypedTableBase<NotaFiscalItemRow> {
            /// <summary>
            /// Cached columns of the item table. IdNFiscal here has the same name as in NotaFiscal
            /// but is a separate DataColumn, with no relation between the two.
            /// </summary>
            private global::System.Data.DataColumn columnIdNFItem;
            private global::System.Data.DataColumn columnIdNFiscal;
            private global::System.Data.DataColumn columnDescricao;
            private global::System.Data.DataColumn columnValor;
            /// <summary>
            /// Sets TableName to NotaFiscalItem, the name dsNotaFiscal.InitVars looks up, before
            /// InitClass adds the four columns.
            /// </summary>
            public NotaFiscalItemDataTable() {
                this.TableName = "NotaFiscalItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected NotaFiscalItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IdNFItemColumn {
                get { return this.columnIdNFItem; }
            }
            public global::System.Data.DataColumn IdNFiscalColumn {
                get { return this.columnIdNFiscal; }
            }
            public global::System.Data.DataColumn DescricaoColumn {
                get { return this.columnDescricao; }
            }
            public global::System.Data.DataColumn ValorColumn {
                get { return this.columnValor; }
            }
            /// <summary>
            /// Count is Rows.Count, so it includes deleted items that AcceptChanges has not yet
            /// removed.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            public NotaFiscalItemRow this[int index] {
                get { return ((NotaFiscalItemRow)(this.Rows[index])); }
            }
            /// <summary>
            /// A new item is detached until AddNotaFiscalItemRow is called, and IdNFiscal,
            /// Descricao and Valor stay DBNull until they are set.
            /// </summary>
            public NotaFiscalItemRow NewNotaFiscalItemRow() {
                return ((NotaFiscalItemRow)(this.NewRow()));
            }
            public void AddNotaFiscalItemRow(NotaFiscalItemRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies the item schema and rebinds the copy's column fields, the same way the
            /// NotaFiscal table's Clone does.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                NotaFiscalItemDataTable cln = ((NotaFiscalItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base operations that need a fresh table, such as Clone, produce a
            /// NotaFiscalItemDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new NotaFiscalItemDataTable();
            }
            /// <summary>
            /// Rebinds the four item columns by name; an absent column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnIdNFItem = base.Columns["IdNFItem"];
                this.columnIdNFiscal = base.Columns["IdNFiscal"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnValor = base.Columns["Valor"];
            }
            /// <summary>
            /// Item schema, in this order: the key with a negative auto-increment, the owning
            /// note's id as a plain int, the text, and the amount.
            /// </summary>
            private void InitClass() {
                this.columnIdNFItem = new global::System.Data.DataColumn("IdNFItem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNFItem);
                // Items created here are numbered -1, -2, -3 and so on, on a counter separate from
                // IdNFiscal's, so an item and a note can both hold -1.
                this.columnIdNFItem.AutoIncrement = true;
                this.columnIdNFItem.AutoIncrementSeed = -1;
                this.columnIdNFItem.AutoIncrementStep = -1;
                // IdNFiscal must be set on each new item to the owning note's IdNFiscal by hand.
                // For a local note that value is negative, for example -1, and nothing updates the
                // item if the note's id changes later.
                this.columnIdNFiscal = new global::System.Data.DataColumn("IdNFiscal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNFiscal);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                // Because Valor is a double column, sums taken over it in double arithmetic can
                // carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004 as doubles. Reading
                // each value through the decimal property before adding avoids that.
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
            }
            /// <summary>
            /// Makes every item row a NotaFiscalItemRow, including rows that arrive from XML or a
            /// merge, so the typed indexer's cast holds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NotaFiscalItemRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(NotaFiscalItemRow);
            }
        }
        public partial class NotaFiscalItemRow : global::System.Data.DataRow {
            private NotaFiscalItemDataTable tableNotaFiscalItem;
            /// <summary>
            /// Caches the owning NotaFiscalItemDataTable; rows are built only through its
            /// NewRowFromBuilder, so this cast holds.
            /// </summary>
            internal NotaFiscalItemRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNotaFiscalItem = ((NotaFiscalItemDataTable)(this.Table));
            }
            /// <summary>
            /// IdNFItem is negative for items this table numbered, and like every int property here
            /// it throws StrongTypingException when DBNull.
            /// </summary>
            public int IdNFItem {
                get {
                    try {
                        return ((int)(this[this.tableNotaFiscalItem.IdNFItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdNFItem' in table 'NotaFiscalItem' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscalItem.IdNFItemColumn] = value; }
            }
            public bool IsIdNFItemNull() {
                return this.IsNull(this.tableNotaFiscalItem.IdNFItemColumn);
            }
            public void SetIdNFItemNull() {
                this[this.tableNotaFiscalItem.IdNFItemColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// This is the item's link to its note. Reading it before it is set throws, because a
            /// new item's IdNFiscal is DBNull.
            /// </summary>
            public int IdNFiscal {
                get {
                    try {
                        return ((int)(this[this.tableNotaFiscalItem.IdNFiscalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdNFiscal' in table 'NotaFiscalItem' is DBNull.", e);
                    }
                }
                set { this[this.tableNotaFiscalItem.IdNFiscalColumn] = value; }
            }
            public bool IsIdNFiscalNull() {
                return this.IsNull(this.tableNotaFiscalItem.IdNFiscalColumn);
            }
            public void SetIdNFiscalNull() {
                this[this.tableNotaFiscalItem.IdNFiscalColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Descricao reads as string.Empty when DBNull; IsDescricaoNull tells an unset
            /// description from an empty one.
            /// </summary>
            public string Descricao {
                get {
                    if (this.IsNull(this.tableNotaFiscalItem.DescricaoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscalItem.DescricaoColumn]));
                }
                set { this[this.tableNotaFiscalItem.DescricaoColumn] = value; }
            }
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableNotaFiscalItem.DescricaoColumn);
            }
            public void SetDescricaoNull() {
                this[this.tableNotaFiscalItem.DescricaoColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Valor converts between the decimal that callers see and the double the column holds,
            /// in both directions, so every value passes through binary floating point on each
            /// write.
            /// </summary>
            public decimal Valor {
                get {
                    try {
                        // The stored object is a boxed double, so it must be unboxed as double
                        // before converting to decimal; unboxing straight to decimal would throw
                        // InvalidCastException even for a valid value. The conversion keeps at
                        // most 15 significant digits: 0.123456789012345678 reads back as
                        // 0.123456789012346, while 1234.56 reads back as 1234.56.
                        return ((decimal)((double)(this[this.tableNotaFiscalItem.ValorColumn])));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException, which comes from DBNull, becomes
                        // StrongTypingException. A double that is NaN, infinite or outside the
                        // decimal range makes the conversion throw OverflowException, which passes
                        // through unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column 'Valor' in table 'NotaFiscalItem' is DBNull.", e);
                    }
                }
                // The explicit decimal-to-double conversion never fails, but it rounds to the
                // nearest double, so a decimal with more digits than a double keeps does not
                // survive the round trip exactly.
                set { this[this.tableNotaFiscalItem.ValorColumn] = (double)value; }
            }
            /// <summary>
            /// Test this before reading Valor on items that may not have an amount yet.
            /// </summary>
            public bool IsValorNull() {
                return this.IsNull(this.tableNotaFiscalItem.ValorColumn);
            }
            public void SetValorNull() {
                this[this.tableNotaFiscalItem.ValorColumn] = global::System.Convert.DBNull;
            }
        }
        public partial class NotaFiscalIpIndicadorDataTable : global::System.Data.TypedTableBase<NotaFiscalIpIndicadorRow> {
            /// <summary>
            /// The two string columns of the lookup table. The table has no key, so a Dominio value
            /// may appear in several rows.
            /// </summary>
            private global::System.Data.DataColumn columnDominio;
            private global::System.Data.DataColumn columnDescricao;
            /// <summary>
            /// NotaFiscalIpIndicador is the TableName that dsNotaFiscal.InitVars looks up;
            /// InitClass then adds Dominio and Descricao.
            /// </summary>
            public NotaFiscalIpIndicadorDataTable() {
                this.TableName = "NotaFiscalIpIndicador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected NotaFiscalIpIndicadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn DominioColumn {
                get { return this.columnDominio; }
            }
            public global::System.Data.DataColumn DescricaoColumn {
                get { return this.columnDescricao; }
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public NotaFiscalIpIndicadorRow this[int index] {
                get { return ((NotaFiscalIpIndicadorRow)(this.Rows[index])); }
            }
            /// <summary>
            /// New lookup rows stay detached until AddNotaFiscalIpIndicadorRow puts them in Rows.
            /// </summary>
            public NotaFiscalIpIndicadorRow NewNotaFiscalIpIndicadorRow() {
                return ((NotaFiscalIpIndicadorRow)(this.NewRow()));
            }
            public void AddNotaFiscalIpIndicadorRow(NotaFiscalIpIndicadorRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                NotaFiscalIpIndicadorDataTable cln = ((NotaFiscalIpIndicadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new NotaFiscalIpIndicadorDataTable();
            }
            /// <summary>
            /// Binds Dominio and Descricao by name after Clone or deserialization.
            /// </summary>
            internal void InitVars() {
                this.columnDominio = base.Columns["Dominio"];
                this.columnDescricao = base.Columns["Descricao"];
            }
            /// <summary>
            /// Both columns are strings with no default, so a new lookup row starts with both set
            /// to DBNull.
            /// </summary>
            private void InitClass() {
                this.columnDominio = new global::System.Data.DataColumn("Dominio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominio);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
            }
            /// <summary>
            /// Makes every row of the lookup table a NotaFiscalIpIndicadorRow, so the indexer's
            /// cast holds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NotaFiscalIpIndicadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(NotaFiscalIpIndicadorRow);
            }
        }
        public partial class NotaFiscalIpIndicadorRow : global::System.Data.DataRow {
            private NotaFiscalIpIndicadorDataTable tableNotaFiscalIpIndicador;
            internal NotaFiscalIpIndicadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNotaFiscalIpIndicador = ((NotaFiscalIpIndicadorDataTable)(this.Table));
            }
            /// <summary>
            /// Dominio reads as string.Empty when DBNull, so without IsDominioNull an unset code
            /// cannot be told from an empty one.
            /// </summary>
            public string Dominio {
                get {
                    if (this.IsNull(this.tableNotaFiscalIpIndicador.DominioColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscalIpIndicador.DominioColumn]));
                }
                set { this[this.tableNotaFiscalIpIndicador.DominioColumn] = value; }
            }
            public bool IsDominioNull() {
                return this.IsNull(this.tableNotaFiscalIpIndicador.DominioColumn);
            }
            public void SetDominioNull() {
                this[this.tableNotaFiscalIpIndicador.DominioColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Descricao also reads as string.Empty on DBNull; despite the shared name, it is a
            /// different column from NotaFiscalItem's Descricao.
            /// </summary>
            public string Descricao {
                get {
                    if (this.IsNull(this.tableNotaFiscalIpIndicador.DescricaoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableNotaFiscalIpIndicador.DescricaoColumn]));
                }
                set { this[this.tableNotaFiscalIpIndicador.DescricaoColumn] = value; }
            }
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableNotaFiscalIpIndicador.DescricaoColumn);
            }
            public void SetDescricaoNull() {
                this[this.tableNotaFiscalIpIndicador.DescricaoColumn] = global::System.Convert.DBNull;
            }
        }
        public partial class ClinicaJoinPortadorDataTable : global::System.Data.TypedTableBase<ClinicaJoinPortadorRow> {
            /// <summary>
            /// Cached columns of the clinic list, an int id and a string, with no key and no
            /// relation to NotaFiscal.IdClinica.
            /// </summary>
            private global::System.Data.DataColumn columnIdClinica;
            private global::System.Data.DataColumn columnClinica;
            /// <summary>
            /// ClinicaJoinPortador is the TableName that dsNotaFiscal.InitVars looks up; InitClass
            /// adds IdClinica, then Clinica.
            /// </summary>
            public ClinicaJoinPortadorDataTable() {
                this.TableName = "ClinicaJoinPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected ClinicaJoinPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IdClinicaColumn {
                get { return this.columnIdClinica; }
            }
            public global::System.Data.DataColumn ClinicaColumn {
                get { return this.columnClinica; }
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public ClinicaJoinPortadorRow this[int index] {
                get { return ((ClinicaJoinPortadorRow)(this.Rows[index])); }
            }
            /// <summary>
            /// New clinic rows start with both columns DBNull and stay detached until
            /// AddClinicaJoinPortadorRow is called.
            /// </summary>
            public ClinicaJoinPortadorRow NewClinicaJoinPortadorRow() {
                return ((ClinicaJoinPortadorRow)(this.NewRow()));
            }
            public void AddClinicaJoinPortadorRow(ClinicaJoinPortadorRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies the clinic schema and rebinds the copy's two column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ClinicaJoinPortadorDataTable cln = ((ClinicaJoinPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaJoinPortadorDataTable();
            }
            internal void InitVars() {
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnClinica = base.Columns["Clinica"];
            }
            /// <summary>
            /// Unlike the ids of NotaFiscal and NotaFiscalItem, IdClinica is a plain int with no
            /// auto-increment, so rows keep exactly the ids they are given.
            /// </summary>
            private void InitClass() {
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnClinica = new global::System.Data.DataColumn("Clinica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClinica);
            }
            /// <summary>
            /// Builds a ClinicaJoinPortadorRow for every row this table creates or loads.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClinicaJoinPortadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaJoinPortadorRow);
            }
        }
        public partial class ClinicaJoinPortadorRow : global::System.Data.DataRow {
            private ClinicaJoinPortadorDataTable tableClinicaJoinPortador;
            internal ClinicaJoinPortadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableClinicaJoinPortador = ((ClinicaJoinPortadorDataTable)(this.Table));
            }
            /// <summary>
            /// IdClinica throws StrongTypingException when DBNull; rows in this table get no
            /// negative local numbering.
            /// </summary>
            public int IdClinica {
                get {
                    try {
                        return ((int)(this[this.tableClinicaJoinPortador.IdClinicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdClinica' in table 'ClinicaJoinPortador' is DBNull.", e);
                    }
                }
                set { this[this.tableClinicaJoinPortador.IdClinicaColumn] = value; }
            }
            public bool IsIdClinicaNull() {
                return this.IsNull(this.tableClinicaJoinPortador.IdClinicaColumn);
            }
            public void SetIdClinicaNull() {
                this[this.tableClinicaJoinPortador.IdClinicaColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Clinica reads as string.Empty when DBNull; use IsClinicaNull to tell an unset name
            /// from an empty one.
            /// </summary>
            public string Clinica {
                get {
                    if (this.IsNull(this.tableClinicaJoinPortador.ClinicaColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableClinicaJoinPortador.ClinicaColumn]));
                }
                set { this[this.tableClinicaJoinPortador.ClinicaColumn] = value; }
            }
            public bool IsClinicaNull() {
                return this.IsNull(this.tableClinicaJoinPortador.ClinicaColumn);
            }
            /// <summary>
            /// Stores DBNull, after which Clinica reads as string.Empty.
            /// </summary>
            public void SetClinicaNull() {
                this[this.tableClinicaJoinPortador.ClinicaColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
