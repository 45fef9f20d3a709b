/*
 * Defines the typed DataSet that the Fluxo proxy's getDadosPagamento returns: one strongly typed
 * table, FluxoExt, with its own row class, plus three plain tables reached only by name. The
 * public constructor builds all four tables through InitClass. The serialization constructor and
 * Clone rely on the base to restore or copy the tables, then call InitVars, which rebinds only the
 * FluxoExt field and its column fields. Row properties look their column up by name on every
 * access, so each column name appears both in InitClass and in its row property and must stay
 * identical in both places.
 */
#pragma warning disable 1591
namespace evteVo.Fluxo {
    
    
    /// <summary>
    /// DataSet tipado do serviço Fluxo: os lançamentos que a tela de pagamento monta (FluxoExt) e as
    /// tabelas que getDadosPagamento devolve (FormaPgto, DescricaoPadrao, CaixaFluxo).
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsFluxo")]
    public partial class dsFluxo : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the FluxoExt table. InitClass sets it on construction and InitVars
        /// after deserialization or cloning; it is null if the set holds no table of that name.
        /// </summary>
        private FluxoExtDataTable tableFluxoExt;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsFluxo() {
            // BeginInit and EndInit bracket the building of all four tables, so the DataSet defers
            // its initialization work until the whole schema exists.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsFluxo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Only FluxoExt is rebound here. The three plain tables need no field because they are
            // always read through Tables by name.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FluxoExtDataTable FluxoExt {
            get {
                // Returns the cached field, not a fresh lookup, so it is current only after
                // InitClass or InitVars has run.
                return this.tableFluxoExt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsFluxo cln = ((dsFluxo)(base.Clone()));
            // InitVars binds the clone's FluxoExt field to the table found by name in the clone.
            // Callers of FluxoExt on the copy then get the copy's table, not the original's.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A missing table gives null from the name lookup, which the check below handles. A
            // table named FluxoExt that is not a FluxoExtDataTable makes this direct cast throw
            // InvalidCastException.
            this.tableFluxoExt = ((FluxoExtDataTable)(base.Tables["FluxoExt"]));
            if ((this.tableFluxoExt != null)) {
                // Also rebinds the table's cached column fields, which the base does not carry
                // over when restoring or copying.
                this.tableFluxoExt.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace become the XML root element name and namespace when the
            // set is written or read as XML. Renaming them breaks reading data written under the
            // old names.
            this.DataSetName = "dsFluxo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsFluxo.xsd";
            this.EnforceConstraints = true;
            // FluxoExt is added first, so it sits at index 0 of Tables, ahead of the three plain
            // tables.
            this.tableFluxoExt = new FluxoExtDataTable();
            base.Tables.Add(this.tableFluxoExt);
            // FormaPgto's string IdFormaPgto matches FluxoExt's string IdFormaPgto column, and its
            // int IdPortador matches FluxoExt's int IdPortador. Values read from this table can
            // therefore be stored in a FluxoExt row without conversion.
            base.Tables.Add(NovaTabela("FormaPgto", "IdFormaPgto", typeof(string), "Descricao", typeof(string), "IdPortador", typeof(int)));
            // DescricaoPadrao and CaixaFluxo keep int ids, while FluxoExt stores IdDescPadrao and
            // IdCFluxo as short. A value read here must be converted before it goes into a
            // FluxoExt row: 40000 fits the int column but exceeds short's maximum of 32767.
            base.Tables.Add(NovaTabela("DescricaoPadrao", "IdDescPadrao", typeof(int), "Descricao", typeof(string)));
            base.Tables.Add(NovaTabela("CaixaFluxo", "IdCFluxo", typeof(int), "Descricao", typeof(string)));
        }
        
        /// <summary>
        /// As tabelas que a tela lê só por nome (Tables["FormaPgto"]): colunas nome/tipo, aos pares.
        /// </summary>
        private static global::System.Data.DataTable NovaTabela(string pNome, params object[] pColunas) {
            // The table has no columns until the loop below. The name given here is the key that
            // Tables[...] lookups use to find it.
            global::System.Data.DataTable lTabela = new global::System.Data.DataTable(pNome);
            // Steps two at a time over name/type pairs. For ("IdFormaPgto", string, "Descricao",
            // string, "IdPortador", int), pColunas has 6 items, so i takes 0, 2 and 4 and three
            // columns are added. An empty array adds no columns. An odd count makes pColunas[i +
            // 1] run past the end and throw IndexOutOfRangeException.
            for (int i = 0; (i < pColunas.Length); i = (i + 2)) {
                // The casts are only checked at run time. A name that is not a string, or a type
                // that is not a Type, throws InvalidCastException, and a repeated column name
                // makes Columns.Add throw DuplicateNameException.
                lTabela.Columns.Add(((string)(pColunas[i])), ((global::System.Type)(pColunas[(i + 1)])));
            }
            return lTabela;
        }
        
        /// <summary>
        /// Os lançamentos do pagamento: um por forma (ou parcela), com a clínica, o portador, a descrição
        /// padrão e o caixa, o valor, o banco ou bandeira, as datas e o tipo (pagar/receber).
        /// </summary>
        [global::System.Serializable()]
        public partial class FluxoExtDataTable : global::System.Data.TypedTableBase<FluxoExtRow> {
            
            /// <summary>
            /// Each field caches one column; InitClass creates it and InitVars re-reads it by name.
            /// Only IdFormaPgto is exposed, through IdFormaPgtoColumn. The row properties do not
            /// use these fields; they search Columns by name instead.
            /// </summary>
            private global::System.Data.DataColumn columnIdClinica;
            
            private global::System.Data.DataColumn columnIdPortador;
            
            private global::System.Data.DataColumn columnIdPaciente;
            
            /// <summary>
            /// IdGrupoCusto has no typed row property, so it is read and written only through the
            /// DataRow indexer.
            /// </summary>
            private global::System.Data.DataColumn columnIdGrupoCusto;
            
            /// <summary>
            /// IdDescPadrao and IdCFluxo are the only short columns in the table; the other ids are
            /// int or string.
            /// </summary>
            private global::System.Data.DataColumn columnIdDescPadrao;
            
            private global::System.Data.DataColumn columnIdCFluxo;
            
            private global::System.Data.DataColumn columnIdFormaPgto;
            
            private global::System.Data.DataColumn columnFormaPgtoDescricao;
            
            private global::System.Data.DataColumn columnValor;
            
            private global::System.Data.DataColumn columnIdBanco;
            
            private global::System.Data.DataColumn columnBancoDescricao;
            
            private global::System.Data.DataColumn columnAgencia;
            
            private global::System.Data.DataColumn columnConta;
            
            private global::System.Data.DataColumn columnCheque;
            
            private global::System.Data.DataColumn columnDataLancamento;
            
            private global::System.Data.DataColumn columnDataVencimento;
            
            /// <summary>
            /// DataCompensado, like IdGrupoCusto, has no typed row property and is reached only
            /// through the DataRow indexer.
            /// </summary>
            private global::System.Data.DataColumn columnDataCompensado;
            
            private global::System.Data.DataColumn columnVlAcreDesc;
            
            private global::System.Data.DataColumn columnComplemento;
            
            private global::System.Data.DataColumn columnConferido;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnTipo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FluxoExtDataTable() {
                // TableName is set before InitClass, so the table already carries the exact name
                // that dsFluxo.InitVars looks up.
                this.TableName = "FluxoExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FluxoExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the column fields from the restored Columns by name; no schema is built
                // here.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdFormaPgtoColumn {
                get {
                    // Returns the field cached by InitClass or InitVars. It is null when InitVars
                    // found no IdFormaPgto column.
                    return this.columnIdFormaPgto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FluxoExtRow this[int index] {
                get {
                    // Casts the untyped row at that position. An index outside 0 to Count - 1
                    // throws from Rows; for example, index 3 on a table of 3 rows fails.
                    return ((FluxoExtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFluxoExtRow(FluxoExtRow row) {
                // The row must be a detached row from NewFluxoExtRow on this table; adding a row
                // that already belongs to a table throws ArgumentException. Cells left unassigned
                // stay DBNull, and the row getters later report them as StrongTypingException.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FluxoExtRow NewFluxoExtRow() {
                // NewRow goes through NewRowFromBuilder below, which is why the cast to
                // FluxoExtRow holds. The row stays detached until it is passed to AddFluxoExtRow.
                return ((FluxoExtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFluxoExtRow(FluxoExtRow row) {
                // Rows.Remove takes the row out of the table at once instead of marking it
                // Deleted, so no deleted-row record is left for change tracking.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FluxoExtDataTable cln = ((FluxoExtDataTable)(base.Clone()));
                // base.Clone builds the copy through CreateInstance, so the cast holds. InitVars
                // then points the copy's column fields at the copy's own columns.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Without this override, Clone would produce a plain DataTable, and the casts to
                // FluxoExtDataTable would fail.
                return new FluxoExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup returns null when the table holds no column of that name, leaving
                // that field null instead of failing here.
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnIdPortador = base.Columns["IdPortador"];
                this.columnIdPaciente = base.Columns["IdPaciente"];
                this.columnIdGrupoCusto = base.Columns["IdGrupoCusto"];
                this.columnIdDescPadrao = base.Columns["IdDescPadrao"];
                this.columnIdCFluxo = base.Columns["IdCFluxo"];
                this.columnIdFormaPgto = base.Columns["IdFormaPgto"];
                this.columnFormaPgtoDescricao = base.Columns["FormaPgtoDescricao"];
                this.columnValor = base.Columns["Valor"];
                this.columnIdBanco = base.Columns["IdBanco"];
                this.columnBancoDescricao = base.Columns["BancoDescricao"];
                this.columnAgencia = base.Columns["Agencia"];
                this.columnConta = base.Columns["Conta"];
                this.columnCheque = base.Columns["Cheque"];
                this.columnDataLancamento = base.Columns["DataLancamento"];
                this.columnDataVencimento = base.Columns["DataVencimento"];
                this.columnDataCompensado = base.Columns["DataCompensado"];
                this.columnVlAcreDesc = base.Columns["VlAcreDesc"];
                this.columnComplemento = base.Columns["Complemento"];
                this.columnConferido = base.Columns["Conferido"];
                this.columnStatus = base.Columns["Status"];
                this.columnTipo = base.Columns["Tipo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created with no expression and mapped as an XML element. Columns
                // allow DBNull by default, so a cell stays DBNull until it is assigned.
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnIdPortador = new global::System.Data.DataColumn("IdPortador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPortador);
                this.columnIdPaciente = new global::System.Data.DataColumn("IdPaciente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPaciente);
                this.columnIdGrupoCusto = new global::System.Data.DataColumn("IdGrupoCusto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoCusto);
                // Short columns hold only -32768 to 32767. The matching row properties take and
                // return short, so callers holding int ids from the plain tables must convert them
                // first.
                this.columnIdDescPadrao = new global::System.Data.DataColumn("IdDescPadrao", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDescPadrao);
                this.columnIdCFluxo = new global::System.Data.DataColumn("IdCFluxo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCFluxo);
                this.columnIdFormaPgto = new global::System.Data.DataColumn("IdFormaPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdFormaPgto);
                this.columnFormaPgtoDescricao = new global::System.Data.DataColumn("FormaPgtoDescricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormaPgtoDescricao);
                // Valor and VlAcreDesc use decimal, so amounts keep exact cents: 0.10 plus 0.20 is
                // exactly 0.30, which double would not give.
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
                // IdBanco is a string, like the IdBanco column of the Banco table, so a bank code
                // copies across without conversion.
                this.columnIdBanco = new global::System.Data.DataColumn("IdBanco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdBanco);
                this.columnBancoDescricao = new global::System.Data.DataColumn("BancoDescricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBancoDescricao);
                this.columnAgencia = new global::System.Data.DataColumn("Agencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAgencia);
                this.columnConta = new global::System.Data.DataColumn("Conta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConta);
                this.columnCheque = new global::System.Data.DataColumn("Cheque", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheque);
                // DataLancamento, DataVencimento and DataCompensado are separate DateTime columns,
                // and no rule here ties one to another.
                this.columnDataLancamento = new global::System.Data.DataColumn("DataLancamento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataLancamento);
                this.columnDataVencimento = new global::System.Data.DataColumn("DataVencimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVencimento);
                this.columnDataCompensado = new global::System.Data.DataColumn("DataCompensado", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataCompensado);
                this.columnVlAcreDesc = new global::System.Data.DataColumn("VlAcreDesc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlAcreDesc);
                this.columnComplemento = new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplemento);
                this.columnConferido = new global::System.Data.DataColumn("Conferido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConferido);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // Tipo is stored as a string, not as the enTipo enum the proxy takes, so the
                // column holds whatever text the caller assigns.
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow, and rows loaded from data, become FluxoExtRow instances, which the
                // casts in this[int] and NewFluxoExtRow rely on.
                return new FluxoExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base which row type to use when it builds typed row arrays.
                return typeof(FluxoExtRow);
            }
        }
        
        /// <summary>
        /// Um lançamento de FluxoExt.
        /// </summary>
        public partial class FluxoExtRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once per row, so that every property can reach its columns by
            /// name.
            /// </summary>
            private FluxoExtDataTable tableFluxoExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FluxoExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already set Table. Rows are only built by
                // FluxoExtDataTable.NewRowFromBuilder, so this cast holds.
                this.tableFluxoExt = ((FluxoExtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlAcreDesc {
                get {
                    try {
                        // Looks the column up by name on each read instead of using the table's
                        // cached field. The column's storage holds decimal, so the unboxing cast
                        // fails only when the cell holds DBNull, and that failure is rethrown as
                        // StrongTypingException naming the column.
                        return ((decimal)(this[this.tableFluxoExt.Columns["VlAcreDesc"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlAcreDesc\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal in the cell. This setter has no way to store
                    // DBNull; clearing the value needs the DataRow indexer with DBNull.Value.
                    this[this.tableFluxoExt.Columns["VlAcreDesc"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Valor {
                get {
                    try {
                        // Same pattern as VlAcreDesc. A freshly created row throws here until
                        // Valor is assigned, because new cells start as DBNull.
                        return ((decimal)(this[this.tableFluxoExt.Columns["Valor"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valor\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Valor"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Complemento {
                get {
                    try {
                        // An empty string is a real value and reads back normally; only DBNull
                        // makes this getter throw. Callers that treat a missing complement as
                        // empty must check IsNull first.
                        return ((string)(this[this.tableFluxoExt.Columns["Complemento"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Complemento\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Complemento"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdClinica {
                get {
                    try {
                        // Reading before IdClinica is assigned throws StrongTypingException, so
                        // rows must have this set before any code reads it.
                        return ((int)(this[this.tableFluxoExt.Columns["IdClinica"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdClinica\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdClinica"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdDescPadrao {
                get {
                    try {
                        // The column stores short, so only DBNull makes this unbox fail. An int id
                        // from the DescricaoPadrao table, such as 15, must be cast to short before
                        // the setter accepts it.
                        return ((short)(this[this.tableFluxoExt.Columns["IdDescPadrao"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdDescPadrao\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdDescPadrao"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdCFluxo {
                get {
                    try {
                        // Same short handling as IdDescPadrao. The CaixaFluxo table's int IdCFluxo
                        // must be cast to short here, and a value above 32767 does not fit.
                        return ((short)(this[this.tableFluxoExt.Columns["IdCFluxo"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdCFluxo\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdCFluxo"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdPortador {
                get {
                    try {
                        // IdPortador is int both here and in the FormaPgto table, so a value from
                        // there can be stored with a plain (int) cast of that cell.
                        return ((int)(this[this.tableFluxoExt.Columns["IdPortador"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPortador\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdPortador"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdPaciente {
                get {
                    try {
                        // Same int pattern as IdClinica; reading before assignment throws
                        // StrongTypingException.
                        return ((int)(this[this.tableFluxoExt.Columns["IdPaciente"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPaciente\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdPaciente"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipo {
                get {
                    try {
                        // Returns the stored text as is; no mapping to or from enTipo happens in
                        // this row.
                        return ((string)(this[this.tableFluxoExt.Columns["Tipo"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tipo\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Tipo"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Conferido {
                get {
                    try {
                        // Plain string column with no value check; any text, including an empty
                        // string, is stored unchanged.
                        return ((string)(this[this.tableFluxoExt.Columns["Conferido"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Conferido\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Conferido"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        // Independent of the Banco table's own Status column; nothing here links
                        // or copies the two.
                        return ((string)(this[this.tableFluxoExt.Columns["Status"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Status"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DataLancamento {
                get {
                    try {
                        // Returns the stored DateTime unchanged. The getter does no conversion and
                        // no time-zone handling.
                        return ((global::System.DateTime)(this[this.tableFluxoExt.Columns["DataLancamento"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataLancamento\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["DataLancamento"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DataVencimento {
                get {
                    try {
                        // Stored separately from DataLancamento; nothing in this row checks the
                        // order of the two dates.
                        return ((global::System.DateTime)(this[this.tableFluxoExt.Columns["DataVencimento"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataVencimento\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["DataVencimento"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdBanco {
                get {
                    try {
                        // Reads the text code as stored, so a code copied from a Banco row keeps
                        // exactly the same characters.
                        return ((string)(this[this.tableFluxoExt.Columns["IdBanco"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdBanco\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdBanco"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BancoDescricao {
                get {
                    try {
                        // Stored separately from IdBanco, so nothing here keeps the two in step.
                        // After IdBanco changes, the old description stays until this is also set.
                        return ((string)(this[this.tableFluxoExt.Columns["BancoDescricao"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BancoDescricao\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["BancoDescricao"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdFormaPgto {
                get {
                    try {
                        // Same text as the IdFormaPgto of the FormaPgto table when copied from
                        // there; no lookup or check is made against that table.
                        return ((string)(this[this.tableFluxoExt.Columns["IdFormaPgto"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdFormaPgto\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["IdFormaPgto"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FormaPgtoDescricao {
                get {
                    try {
                        // Held apart from IdFormaPgto. Changing one leaves the other untouched.
                        return ((string)(this[this.tableFluxoExt.Columns["FormaPgtoDescricao"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FormaPgtoDescricao\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["FormaPgtoDescricao"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Agencia {
                get {
                    try {
                        // Kept as text, so leading zeros survive: "0012" stays "0012", where an
                        // int column would hold 12.
                        return ((string)(this[this.tableFluxoExt.Columns["Agencia"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Agencia\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Agencia"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Conta {
                get {
                    try {
                        // Text column like Agencia, so account numbers with leading zeros or
                        // separators are stored unchanged.
                        return ((string)(this[this.tableFluxoExt.Columns["Conta"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Conta\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFluxoExt.Columns["Conta"]] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cheque {
                get {
                    try {
                        // Text column; reading it throws StrongTypingException when the entry has
                        // no cheque value, so callers must check IsNull first.
                        return ((string)(this[this.tableFluxoExt.Columns["Cheque"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cheque\' in table \'FluxoExt\' is DBNull.", e);
                    }
                }
                set {
                    // As with every setter here, the value is stored as is; an empty string is not
                    // turned into DBNull.
                    this[this.tableFluxoExt.Columns["Cheque"]] = value;
                }
            }
        }

    }
}
