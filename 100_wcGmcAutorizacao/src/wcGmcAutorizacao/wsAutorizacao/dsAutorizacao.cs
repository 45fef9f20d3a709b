// Typed DataSet of the Autorizacao service (generated form), written from its callers: the tables and columns they use.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsAutorizacao {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsAutorizacao")]
    public partial class dsAutorizacao : global::System.Data.DataSet {
        private AutorizacaoDataTable tableAutorizacao;
        private AgendaExameDataTable tableAgendaExame;
        private IpIndicadorDataTable tableIpIndicador;
        private CalcularPrecoExameDataTable tableCalcularPrecoExame;
        /// <summary>
        /// Builds an empty set that already holds all four typed tables and their columns.
        /// BeginInit and EndInit wrap InitClass so the set treats the table additions as one
        /// initialization step and ends ready for rows.
        /// </summary>
        public dsAutorizacao() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// Runs when the set is deserialized. No InitClass call is made here, so afterwards
        /// InitVars can only re-bind each typed field to a table of the matching name already
        /// present in base.Tables. A field with no such table stays null, and its property then
        /// returns null.
        /// </summary>
        protected dsAutorizacao(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        /// <summary>
        /// Returns the cached field without a lookup by name. After the public constructor this is
        /// never null; it can be null only when InitVars found no table named Autorizacao.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutorizacaoDataTable Autorizacao {
            get { return this.tableAutorizacao; }
        }
        /// <summary>
        /// Same cached access as Autorizacao, backed by the AgendaExame table that InitClass adds
        /// second.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AgendaExameDataTable AgendaExame {
            get { return this.tableAgendaExame; }
        }
        /// <summary>
        /// Cached access to the IpIndicador table; its row type exposes no column properties, so
        /// callers read its Indicador, Dominio and Descricao values through the plain DataRow
        /// indexer.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IpIndicadorDataTable IpIndicador {
            get { return this.tableIpIndicador; }
        }
        /// <summary>
        /// Cached access to the CalcularPrecoExame table; of its fifteen columns only IdConvenio
        /// has a typed property on the row class.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CalcularPrecoExameDataTable CalcularPrecoExame {
            get { return this.tableCalcularPrecoExame; }
        }
        /// <summary>
        /// The base copy brings the tables over but leaves the typed fields of the copy unbound to
        /// them. InitVars then points the copy's fields at the copy's own tables, so its properties
        /// never return the tables of the original set.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsAutorizacao cln = ((dsAutorizacao)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Re-reads the four table fields from base.Tables by name. The clone and deserialization
        /// paths depend on this. The name strings must match the TableName each table constructor
        /// sets, or the field ends up null.
        /// </summary>
        internal void InitVars() {
            // A missing table gives null here, and the cast of null succeeds. A table with this
            // name that is not an AutorizacaoDataTable would make the cast throw
            // InvalidCastException.
            this.tableAutorizacao = ((AutorizacaoDataTable)(base.Tables["Autorizacao"]));
            // The null check lets a set that lacks one of the tables still bind the others instead
            // of failing on the first absent name.
            if ((this.tableAutorizacao != null)) {
                this.tableAutorizacao.InitVars();
            }
            this.tableAgendaExame = ((AgendaExameDataTable)(base.Tables["AgendaExame"]));
            if ((this.tableAgendaExame != null)) {
                this.tableAgendaExame.InitVars();
            }
            this.tableIpIndicador = ((IpIndicadorDataTable)(base.Tables["IpIndicador"]));
            if ((this.tableIpIndicador != null)) {
                this.tableIpIndicador.InitVars();
            }
            this.tableCalcularPrecoExame = ((CalcularPrecoExameDataTable)(base.Tables["CalcularPrecoExame"]));
            if ((this.tableCalcularPrecoExame != null)) {
                this.tableCalcularPrecoExame.InitVars();
            }
        }
        /// <summary>
        /// Only the public constructor calls this, and only once per set. Adding a second table
        /// with a name already in the collection would throw DuplicateNameException, so each table
        /// appears exactly once.
        /// </summary>
        private void InitClass() {
            // XML reading and writing of the set use this name as the root element, matching the
            // XmlRoot attribute on the class. The namespace set next qualifies those elements.
            this.DataSetName = "dsAutorizacao";
            this.Namespace = "http://tempuri.org/dsAutorizacao.xsd";
            // Each table's constructor has already set its TableName and columns before the table
            // joins the collection. InitVars depends on that, because it finds tables again by
            // these names.
            this.tableAutorizacao = new AutorizacaoDataTable();
            base.Tables.Add(this.tableAutorizacao);
            this.tableAgendaExame = new AgendaExameDataTable();
            base.Tables.Add(this.tableAgendaExame);
            this.tableIpIndicador = new IpIndicadorDataTable();
            base.Tables.Add(this.tableIpIndicador);
            this.tableCalcularPrecoExame = new CalcularPrecoExameDataTable();
            base.Tables.Add(this.tableCalcularPrecoExame);
        }
        public partial class AutorizacaoDataTable : global::System.Data.TypedTableBase<AutorizacaoRow> {
            /// <summary>
            /// Flat list of name and type pairs: even slots hold the column name, odd slots its CLR
            /// type. There are 31 pairs, 62 entries, and InitClass adds them in this order, so a
            /// column's ordinal equals its pair index. IdAutorizacao is ordinal 0 and NrNota is
            /// ordinal 30. Adding a column means appending both the name and the type, since the
            /// loop assumes an even length.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "IdAutorizacao", typeof(int), "IdPaciente", typeof(int), "IdConvenio", typeof(int), "IdPlano", typeof(int),
                "Convenio", typeof(string), "Plano", typeof(string), "Numero", typeof(string), "Senha", typeof(string),
                "Matricula", typeof(string), "ValidadeCarteira", typeof(global::System.DateTime), "Data", typeof(global::System.DateTime), "DataVencto", typeof(global::System.DateTime),
                "TipoSaida", typeof(string), "Observacao", typeof(string), "IndicacaoClinica", typeof(string), "Tipo", typeof(string),
                "CaraterAtendimento", typeof(string), "TISSMotivoEncerramento", typeof(short), "Autorizado", typeof(int), "Utilizado", typeof(int),
                "Conferido", typeof(string), "ds_Conferido", typeof(string), "IdLote", typeof(int), "ds_lote", typeof(string),
                "ClasseNota", typeof(string), "Situacao", typeof(string), "Status", typeof(string), "Quitado", typeof(string),
                "VlBruto", typeof(decimal), "VlLiquido", typeof(decimal), "NrNota", typeof(string),
            };
            /// <summary>
            /// TableName is set before InitClass so that the columns join a table that already
            /// carries the name the set and InitVars look for.
            /// </summary>
            public AutorizacaoDataTable() {
                this.TableName = "Autorizacao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Deserialization constructor for the table alone. The base restores columns and rows
            /// from info, so InitClass is not run here; running it would try to add the same column
            /// names a second time.
            /// </summary>
            protected AutorizacaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not been accepted
            /// yet.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Casts the stored row to the typed row. Valid indexes run from 0 to Count - 1, and
            /// anything else throws from the Rows indexer.
            /// </summary>
            public AutorizacaoRow this[int index] {
                get { return ((AutorizacaoRow)(this.Rows[index])); }
            }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is an AutorizacaoRow bound to
            /// this table but detached. It counts toward Count only after AddAutorizacaoRow.
            /// </summary>
            public AutorizacaoRow NewAutorizacaoRow() {
                return ((AutorizacaoRow)(this.NewRow()));
            }
            /// <summary>
            /// The row must come from this table's NewAutorizacaoRow. The Rows collection throws
            /// ArgumentException for a row that belongs to another table or that has already been
            /// added.
            /// </summary>
            public void AddAutorizacaoRow(AutorizacaoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies the column structure but no rows. InitVars is called so this typed table
            /// follows the same re-binding step as the set.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                AutorizacaoDataTable cln = ((AutorizacaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// The base calls this whenever it needs a fresh table of the same kind, for example
            /// when cloning. Because of it, copies stay AutorizacaoDataTable instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutorizacaoDataTable();
            }
            /// <summary>
            /// Intentionally empty. This table caches no column references, because rows resolve
            /// columns by name through Coluna on every access.
            /// </summary>
            internal void InitVars() {
            }
            /// <summary>
            /// Turns ll_Colunas into real columns. MappingType.Element makes each column appear as
            /// a child element in XML. Trace: i = 0 adds IdAutorizacao typed int, i = 2 adds
            /// IdPaciente, and the loop stops after i = 60 adds NrNota.
            /// </summary>
            private void InitClass() {
                // The step of 2 keeps i on a name slot. ll_Colunas[i + 1] is always the matching
                // type as long as the array length stays even.
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            /// <summary>
            /// Used by the row accessors in place of cached columns. Columns[name] is
            /// case-insensitive when the match is unique and returns null for an unknown name. A
            /// null column makes the row indexer throw, so accessor strings must match names in
            /// ll_Colunas.
            /// </summary>
            internal global::System.Data.DataColumn Coluna(string pNome) {
                return base.Columns[pNome];
            }
            /// <summary>
            /// The DataTable base calls this for every row it creates, through NewRow or while
            /// loading. That is why rows in this table can always be cast to AutorizacaoRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutorizacaoRow(builder);
            }
            /// <summary>
            /// Tells the base which row class this table produces. TypedTableBase relies on it when
            /// it enumerates rows as AutorizacaoRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AutorizacaoRow);
            }
        }
        public partial class AutorizacaoRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, taken once in the constructor, so each accessor can reach
            /// Coluna without casting Table again.
            /// </summary>
            private AutorizacaoDataTable tableAutorizacao;
            /// <summary>
            /// The builder already ties the row to its table, so this.Table is set at this point
            /// and the cast always succeeds for rows made by AutorizacaoDataTable.
            /// </summary>
            internal AutorizacaoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAutorizacao = ((AutorizacaoDataTable)(this.Table));
            }
            /// <summary>
            /// Shared getter body for the typed properties. It reads the cell by column name and
            /// casts it to TValor. A DBNull cell fails that cast and comes back as
            /// StrongTypingException naming the column.
            /// </summary>
            private TValor Valor<TValor>(string pColuna) {
                try {
                    // This is a direct unboxing cast, with no conversion. An int column read as
                    // int works, but if the cell holds DBNull, unboxing to int, or casting to
                    // string, throws InvalidCastException.
                    return ((TValor)(this[this.tableAutorizacao.Coluna(pColuna)]));
                }
                catch (global::System.InvalidCastException e) {
                    // The original InvalidCastException is kept as the inner exception. Any other
                    // exception type, such as ArgumentNullException from an unknown column name,
                    // passes through unchanged.
                    throw new global::System.Data.StrongTypingException("The value for column '" + pColuna + "' in table 'Autorizacao' is DBNull.", e);
                }
            }
            /// <summary>
            /// Getter throws StrongTypingException when the cell is DBNull. Callers should test
            /// IsIdAutorizacaoNull first. The setter stores the boxed int, which the column accepts
            /// as its own type.
            /// </summary>
            public int IdAutorizacao {
                get { return this.Valor<int>("IdAutorizacao"); }
                set { this[this.tableAutorizacao.Coluna("IdAutorizacao")] = value; }
            }
            /// <summary>
            /// The safe way to test for a missing value before reading IdAutorizacao. It also
            /// covers a new row whose column was never set, since columns here have no default
            /// value.
            /// </summary>
            public bool IsIdAutorizacaoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("IdAutorizacao"));
            }
            /// <summary>
            /// Stores DBNull.Value. After this, IsIdAutorizacaoNull returns true and the
            /// IdAutorizacao getter throws until a value is set again.
            /// </summary>
            public void SetIdAutorizacaoNull() {
                this[this.tableAutorizacao.Coluna("IdAutorizacao")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Same null rule as IdAutorizacao: read only after IsIdPacienteNull returns false.
            /// </summary>
            public int IdPaciente {
                get { return this.Valor<int>("IdPaciente"); }
                set { this[this.tableAutorizacao.Coluna("IdPaciente")] = value; }
            }
            public bool IsIdPacienteNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("IdPaciente"));
            }
            public void SetIdPacienteNull() {
                this[this.tableAutorizacao.Coluna("IdPaciente")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The IdConvenio in this table is separate from the IdConvenio column of
            /// CalcularPrecoExame. Each row class resolves the column through its own table.
            /// </summary>
            public int IdConvenio {
                get { return this.Valor<int>("IdConvenio"); }
                set { this[this.tableAutorizacao.Coluna("IdConvenio")] = value; }
            }
            public bool IsIdConvenioNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("IdConvenio"));
            }
            public void SetIdConvenioNull() {
                this[this.tableAutorizacao.Coluna("IdConvenio")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// String columns follow the same rule: a DBNull cell throws StrongTypingException
            /// rather than returning null or an empty string.
            /// </summary>
            public string Plano {
                get { return this.Valor<string>("Plano"); }
                set { this[this.tableAutorizacao.Coluna("Plano")] = value; }
            }
            public bool IsPlanoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Plano"));
            }
            public void SetPlanoNull() {
                this[this.tableAutorizacao.Coluna("Plano")] = global::System.Convert.DBNull;
            }
            public string Numero {
                get { return this.Valor<string>("Numero"); }
                set { this[this.tableAutorizacao.Coluna("Numero")] = value; }
            }
            public bool IsNumeroNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Numero"));
            }
            public void SetNumeroNull() {
                this[this.tableAutorizacao.Coluna("Numero")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Reads and writes Senha as a plain string column through the same Valor path as every
            /// other column.
            /// </summary>
            public string Senha {
                get { return this.Valor<string>("Senha"); }
                set { this[this.tableAutorizacao.Coluna("Senha")] = value; }
            }
            public bool IsSenhaNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Senha"));
            }
            public void SetSenhaNull() {
                this[this.tableAutorizacao.Coluna("Senha")] = global::System.Convert.DBNull;
            }
            public string Matricula {
                get { return this.Valor<string>("Matricula"); }
                set { this[this.tableAutorizacao.Coluna("Matricula")] = value; }
            }
            public bool IsMatriculaNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Matricula"));
            }
            public void SetMatriculaNull() {
                this[this.tableAutorizacao.Coluna("Matricula")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DateTime getter. A DBNull cell throws, so callers must check IsValidadeCarteiraNull
            /// first. DateTime.MinValue is never returned in place of a missing date.
            /// </summary>
            public global::System.DateTime ValidadeCarteira {
                get { return this.Valor<global::System.DateTime>("ValidadeCarteira"); }
                set { this[this.tableAutorizacao.Coluna("ValidadeCarteira")] = value; }
            }
            public bool IsValidadeCarteiraNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("ValidadeCarteira"));
            }
            public void SetValidadeCarteiraNull() {
                this[this.tableAutorizacao.Coluna("ValidadeCarteira")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Same DateTime handling as ValidadeCarteira, applied to the Data column.
            /// </summary>
            public global::System.DateTime Data {
                get { return this.Valor<global::System.DateTime>("Data"); }
                set { this[this.tableAutorizacao.Coluna("Data")] = value; }
            }
            public bool IsDataNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Data"));
            }
            public void SetDataNull() {
                this[this.tableAutorizacao.Coluna("Data")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DataVencto follows the same rule: test IsDataVenctoNull before reading.
            /// </summary>
            public global::System.DateTime DataVencto {
                get { return this.Valor<global::System.DateTime>("DataVencto"); }
                set { this[this.tableAutorizacao.Coluna("DataVencto")] = value; }
            }
            public bool IsDataVenctoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("DataVencto"));
            }
            public void SetDataVenctoNull() {
                this[this.tableAutorizacao.Coluna("DataVencto")] = global::System.Convert.DBNull;
            }
            public string TipoSaida {
                get { return this.Valor<string>("TipoSaida"); }
                set { this[this.tableAutorizacao.Coluna("TipoSaida")] = value; }
            }
            public bool IsTipoSaidaNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("TipoSaida"));
            }
            public void SetTipoSaidaNull() {
                this[this.tableAutorizacao.Coluna("TipoSaida")] = global::System.Convert.DBNull;
            }
            public string Observacao {
                get { return this.Valor<string>("Observacao"); }
                set { this[this.tableAutorizacao.Coluna("Observacao")] = value; }
            }
            public bool IsObservacaoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Observacao"));
            }
            public void SetObservacaoNull() {
                this[this.tableAutorizacao.Coluna("Observacao")] = global::System.Convert.DBNull;
            }
            public string IndicacaoClinica {
                get { return this.Valor<string>("IndicacaoClinica"); }
                set { this[this.tableAutorizacao.Coluna("IndicacaoClinica")] = value; }
            }
            public bool IsIndicacaoClinicaNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("IndicacaoClinica"));
            }
            public void SetIndicacaoClinicaNull() {
                this[this.tableAutorizacao.Coluna("IndicacaoClinica")] = global::System.Convert.DBNull;
            }
            public string Tipo {
                get { return this.Valor<string>("Tipo"); }
                set { this[this.tableAutorizacao.Coluna("Tipo")] = value; }
            }
            public bool IsTipoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Tipo"));
            }
            public void SetTipoNull() {
                this[this.tableAutorizacao.Coluna("Tipo")] = global::System.Convert.DBNull;
            }
            public string CaraterAtendimento {
                get { return this.Valor<string>("CaraterAtendimento"); }
                set { this[this.tableAutorizacao.Coluna("CaraterAtendimento")] = value; }
            }
            public bool IsCaraterAtendimentoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("CaraterAtendimento"));
            }
            public void SetCaraterAtendimentoNull() {
                this[this.tableAutorizacao.Coluna("CaraterAtendimento")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The column type is short, so Valor&lt;short&gt; unboxes exactly. The setter takes a
            /// short, so values outside the range -32768 to 32767 cannot reach this column through
            /// the property.
            /// </summary>
            public short TISSMotivoEncerramento {
                get { return this.Valor<short>("TISSMotivoEncerramento"); }
                set { this[this.tableAutorizacao.Coluna("TISSMotivoEncerramento")] = value; }
            }
            public bool IsTISSMotivoEncerramentoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("TISSMotivoEncerramento"));
            }
            public void SetTISSMotivoEncerramentoNull() {
                this[this.tableAutorizacao.Coluna("TISSMotivoEncerramento")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Autorizado and Utilizado are int columns. Each throws on DBNull like the key columns
            /// and has its own Is/Set null pair.
            /// </summary>
            public int Autorizado {
                get { return this.Valor<int>("Autorizado"); }
                set { this[this.tableAutorizacao.Coluna("Autorizado")] = value; }
            }
            public bool IsAutorizadoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Autorizado"));
            }
            public void SetAutorizadoNull() {
                this[this.tableAutorizacao.Coluna("Autorizado")] = global::System.Convert.DBNull;
            }
            public int Utilizado {
                get { return this.Valor<int>("Utilizado"); }
                set { this[this.tableAutorizacao.Coluna("Utilizado")] = value; }
            }
            public bool IsUtilizadoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Utilizado"));
            }
            public void SetUtilizadoNull() {
                this[this.tableAutorizacao.Coluna("Utilizado")] = global::System.Convert.DBNull;
            }
            public string Conferido {
                get { return this.Valor<string>("Conferido"); }
                set { this[this.tableAutorizacao.Coluna("Conferido")] = value; }
            }
            public bool IsConferidoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Conferido"));
            }
            public void SetConferidoNull() {
                this[this.tableAutorizacao.Coluna("Conferido")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// IdLote is int here, while ds_lote is a separate string column in ll_Colunas with no
            /// typed property. Code that needs ds_lote goes through the DataRow indexer.
            /// </summary>
            public int IdLote {
                get { return this.Valor<int>("IdLote"); }
                set { this[this.tableAutorizacao.Coluna("IdLote")] = value; }
            }
            public bool IsIdLoteNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("IdLote"));
            }
            public void SetIdLoteNull() {
                this[this.tableAutorizacao.Coluna("IdLote")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// ClasseNota, Situacao, Status and Quitado are string columns, and all follow the same
            /// DBNull rule.
            /// </summary>
            public string ClasseNota {
                get { return this.Valor<string>("ClasseNota"); }
                set { this[this.tableAutorizacao.Coluna("ClasseNota")] = value; }
            }
            public bool IsClasseNotaNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("ClasseNota"));
            }
            public void SetClasseNotaNull() {
                this[this.tableAutorizacao.Coluna("ClasseNota")] = global::System.Convert.DBNull;
            }
            public string Situacao {
                get { return this.Valor<string>("Situacao"); }
                set { this[this.tableAutorizacao.Coluna("Situacao")] = value; }
            }
            public bool IsSituacaoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Situacao"));
            }
            public void SetSituacaoNull() {
                this[this.tableAutorizacao.Coluna("Situacao")] = global::System.Convert.DBNull;
            }
            public string Status {
                get { return this.Valor<string>("Status"); }
                set { this[this.tableAutorizacao.Coluna("Status")] = value; }
            }
            public bool IsStatusNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Status"));
            }
            public void SetStatusNull() {
                this[this.tableAutorizacao.Coluna("Status")] = global::System.Convert.DBNull;
            }
            public string Quitado {
                get { return this.Valor<string>("Quitado"); }
                set { this[this.tableAutorizacao.Coluna("Quitado")] = value; }
            }
            public bool IsQuitadoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("Quitado"));
            }
            public void SetQuitadoNull() {
                this[this.tableAutorizacao.Coluna("Quitado")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Decimal getter. The cell holds a boxed decimal, so the unboxing cast works. A DBNull
            /// cell throws StrongTypingException instead of returning 0.
            /// </summary>
            public decimal VlBruto {
                get { return this.Valor<decimal>("VlBruto"); }
                set { this[this.tableAutorizacao.Coluna("VlBruto")] = value; }
            }
            public bool IsVlBrutoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("VlBruto"));
            }
            public void SetVlBrutoNull() {
                this[this.tableAutorizacao.Coluna("VlBruto")] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Same decimal handling as VlBruto. The two values are stored independently, and
            /// nothing in this class derives one from the other.
            /// </summary>
            public decimal VlLiquido {
                get { return this.Valor<decimal>("VlLiquido"); }
                set { this[this.tableAutorizacao.Coluna("VlLiquido")] = value; }
            }
            public bool IsVlLiquidoNull() {
                return this.IsNull(this.tableAutorizacao.Coluna("VlLiquido"));
            }
            public void SetVlLiquidoNull() {
                this[this.tableAutorizacao.Coluna("VlLiquido")] = global::System.Convert.DBNull;
            }
        }
        public partial class AgendaExameDataTable : global::System.Data.TypedTableBase<AgendaExameRow> {
            /// <summary>
            /// Five name and type pairs, added in this order by InitClass. IdAgenda is ordinal 0
            /// and Valor is ordinal 4.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "IdAgenda", typeof(int), "ds_exame", typeof(string), "DataHoraInicio", typeof(global::System.DateTime), "DataHoraFim", typeof(global::System.DateTime),
                "Valor", typeof(decimal),
            };
            /// <summary>
            /// Same build order as AutorizacaoDataTable: the name first, then the columns inside
            /// BeginInit and EndInit.
            /// </summary>
            public AgendaExameDataTable() {
                this.TableName = "AgendaExame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected AgendaExameDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Typed indexer over Rows. Valid indexes run from 0 to Count - 1.
            /// </summary>
            public AgendaExameRow this[int index] {
                get { return ((AgendaExameRow)(this.Rows[index])); }
            }
            public AgendaExameRow NewAgendaExameRow() {
                return ((AgendaExameRow)(this.NewRow()));
            }
            /// <summary>
            /// Accepts only a detached row made by NewAgendaExameRow on this same table.
            /// </summary>
            public void AddAgendaExameRow(AgendaExameRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                AgendaExameDataTable cln = ((AgendaExameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets clones of this table keep the AgendaExameDataTable type.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new AgendaExameDataTable();
            }
            internal void InitVars() {
            }
            /// <summary>
            /// Builds the five columns from ll_Colunas as XML element columns, stepping two slots
            /// per column.
            /// </summary>
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            /// <summary>
            /// Returns null for a name not in ll_Colunas, so any accessor built on it must use the
            /// exact column names listed above.
            /// </summary>
            internal global::System.Data.DataColumn Coluna(string pNome) {
                return base.Columns[pNome];
            }
            /// <summary>
            /// Guarantees that every row in this table is an AgendaExameRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AgendaExameRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(AgendaExameRow);
            }
        }
        public partial class AgendaExameRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, so Valor can resolve columns through it.
            /// </summary>
            private AgendaExameDataTable tableAgendaExame;
            internal AgendaExameRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAgendaExame = ((AgendaExameDataTable)(this.Table));
            }
            /// <summary>
            /// Same typed read as AutorizacaoRow.Valor. A DBNull cell becomes
            /// StrongTypingException, and the table name in the message is AgendaExame.
            /// </summary>
            private TValor Valor<TValor>(string pColuna) {
                try {
                    return ((TValor)(this[this.tableAgendaExame.Coluna(pColuna)]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column '" + pColuna + "' in table 'AgendaExame' is DBNull.", e);
                }
            }
        }
        public partial class IpIndicadorDataTable : global::System.Data.TypedTableBase<IpIndicadorRow> {
            /// <summary>
            /// Three string columns, which InitClass adds in the order Indicador, Dominio,
            /// Descricao.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "Indicador", typeof(string), "Dominio", typeof(string), "Descricao", typeof(string),
            };
            /// <summary>
            /// The name set here must match the lookup string IpIndicador in
            /// dsAutorizacao.InitVars.
            /// </summary>
            public IpIndicadorDataTable() {
                this.TableName = "IpIndicador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected IpIndicadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            /// <summary>
            /// Typed indexer. Rows outside the range 0 to Count - 1 throw from the Rows collection.
            /// </summary>
            public IpIndicadorRow this[int index] {
                get { return ((IpIndicadorRow)(this.Rows[index])); }
            }
            public IpIndicadorRow NewIpIndicadorRow() {
                return ((IpIndicadorRow)(this.NewRow()));
            }
            public void AddIpIndicadorRow(IpIndicadorRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                IpIndicadorDataTable cln = ((IpIndicadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new IpIndicadorDataTable();
            }
            internal void InitVars() {
            }
            /// <summary>
            /// Adds the three columns in array order as XML element columns.
            /// </summary>
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            internal global::System.Data.DataColumn Coluna(string pNome) {
                return base.Columns[pNome];
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IpIndicadorRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(IpIndicadorRow);
            }
        }
        public partial class IpIndicadorRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, used by Valor to resolve columns by name.
            /// </summary>
            private IpIndicadorDataTable tableIpIndicador;
            internal IpIndicadorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableIpIndicador = ((IpIndicadorDataTable)(this.Table));
            }
            /// <summary>
            /// Same DBNull-to-StrongTypingException rule as the other row classes, with IpIndicador
            /// in the message.
            /// </summary>
            private TValor Valor<TValor>(string pColuna) {
                try {
                    return ((TValor)(this[this.tableIpIndicador.Coluna(pColuna)]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column '" + pColuna + "' in table 'IpIndicador' is DBNull.", e);
                }
            }
        }
        public partial class CalcularPrecoExameDataTable : global::System.Data.TypedTableBase<CalcularPrecoExameRow> {
            /// <summary>
            /// Fifteen name and type pairs, where IdExame is ordinal 0 and Valor ordinal 14.
            /// Decimal columns QtdeCh, VlChVigente and Valor each sit beside string columns whose
            /// names begin with Origem. All are plain stored values, since no column carries an
            /// expression.
            /// </summary>
            private static readonly object[] ll_Colunas = {
                "IdExame", typeof(int), "CodigoExame", typeof(string), "DescricaoExame", typeof(string), "IdConvenio", typeof(int),
                "DescricaoConvenio", typeof(string), "IdPlano", typeof(int), "DescricaoPlano", typeof(string), "IdGrupoPreco", typeof(int),
                "IdTabela", typeof(int), "DescricaoTabela", typeof(string), "QtdeCh", typeof(decimal), "OrigemQtdeCh", typeof(string),
                "VlChVigente", typeof(decimal), "OrigemVlCh", typeof(string), "Valor", typeof(decimal),
            };
            /// <summary>
            /// The name set here matches the lookup string CalcularPrecoExame in
            /// dsAutorizacao.InitVars.
            /// </summary>
            public CalcularPrecoExameDataTable() {
                this.TableName = "CalcularPrecoExame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected CalcularPrecoExameDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public int Count {
                get { return this.Rows.Count; }
            }
            public CalcularPrecoExameRow this[int index] {
                get { return ((CalcularPrecoExameRow)(this.Rows[index])); }
            }
            public CalcularPrecoExameRow NewCalcularPrecoExameRow() {
                return ((CalcularPrecoExameRow)(this.NewRow()));
            }
            /// <summary>
            /// The row must be one returned by NewCalcularPrecoExameRow on this table and not yet
            /// added.
            /// </summary>
            public void AddCalcularPrecoExameRow(CalcularPrecoExameRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CalcularPrecoExameDataTable cln = ((CalcularPrecoExameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CalcularPrecoExameDataTable();
            }
            internal void InitVars() {
            }
            /// <summary>
            /// Adds the fifteen columns in array order. The loop stops after i = 28, the Valor
            /// pair.
            /// </summary>
            private void InitClass() {
                for (int i = 0; i < ll_Colunas.Length; i += 2) {
                    base.Columns.Add(new global::System.Data.DataColumn((string)ll_Colunas[i], (global::System.Type)ll_Colunas[i + 1], null, global::System.Data.MappingType.Element));
                }
            }
            /// <summary>
            /// Resolves a column by name for the row accessors and returns null when the name is
            /// not in ll_Colunas.
            /// </summary>
            internal global::System.Data.DataColumn Coluna(string pNome) {
                return base.Columns[pNome];
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CalcularPrecoExameRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CalcularPrecoExameRow);
            }
        }
        public partial class CalcularPrecoExameRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, used by IdConvenio and its null helpers.
            /// </summary>
            private CalcularPrecoExameDataTable tableCalcularPrecoExame;
            internal CalcularPrecoExameRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCalcularPrecoExame = ((CalcularPrecoExameDataTable)(this.Table));
            }
            /// <summary>
            /// Typed read shared by the row's properties. A DBNull cell is reported as
            /// StrongTypingException for table CalcularPrecoExame.
            /// </summary>
            private TValor Valor<TValor>(string pColuna) {
                try {
                    return ((TValor)(this[this.tableCalcularPrecoExame.Coluna(pColuna)]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column '" + pColuna + "' in table 'CalcularPrecoExame' is DBNull.", e);
                }
            }
            /// <summary>
            /// Int getter through Valor, so it throws on DBNull. The setter writes the value
            /// straight into this table's IdConvenio column.
            /// </summary>
            public int IdConvenio {
                get { return this.Valor<int>("IdConvenio"); }
                set { this[this.tableCalcularPrecoExame.Coluna("IdConvenio")] = value; }
            }
            /// <summary>
            /// Check this before reading IdConvenio. It is true for a new row until a value is
            /// assigned.
            /// </summary>
            public bool IsIdConvenioNull() {
                return this.IsNull(this.tableCalcularPrecoExame.Coluna("IdConvenio"));
            }
            /// <summary>
            /// Stores DBNull.Value, after which the IdConvenio getter throws until a new value is
            /// set.
            /// </summary>
            public void SetIdConvenioNull() {
                this[this.tableCalcularPrecoExame.Coluna("IdConvenio")] = global::System.Convert.DBNull;
            }
        }
    }
}
