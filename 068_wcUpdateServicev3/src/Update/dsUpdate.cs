/*
 * Holds two tables, Sistemas and UpdateVersoes, and gives typed access to their rows and columns.
 * A new instance builds both tables and their columns from scratch in InitClass. Deserialization
 * and Clone do not build anything; they re-bind the cached table and column fields by name through
 * InitVars. Each row caches its owning table so its properties can index cells through that
 * table's cached DataColumn objects. A property read of a cell holding DBNull fails the cast, and
 * the getter rethrows it as a StrongTypingException.
 */
#pragma warning disable 1591
namespace wcUpdateService.v3.Update {
    
    
    /// <summary>
    /// DataSet tipado do serviço Update: os sistemas instalados e as listas de versões dos arquivos.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsUpdate")]
    public partial class dsUpdate : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached typed reference to the Sistemas table, set by InitClass on construction or by
        /// InitVars after deserialization or cloning; the Sistemas property only returns this
        /// field.
        /// </summary>
        private SistemasDataTable tableSistemas;
        
        /// <summary>
        /// Cached typed reference to the UpdateVersoes table, kept in step with Tables the same way
        /// as tableSistemas.
        /// </summary>
        private UpdateVersoesDataTable tableUpdateVersoes;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsUpdate() {
            // BeginInit and EndInit bracket InitClass so the DataSet treats the adding of both
            // tables as one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsUpdate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // No tables are created here: InitVars only re-binds the typed fields from whatever
            // the base constructor left in Tables, so a table missing there leaves its field null.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SistemasDataTable Sistemas {
            // Returns the cached field, so it reflects the last InitClass or InitVars run, not a
            // fresh lookup in Tables.
            get {
                return this.tableSistemas;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpdateVersoesDataTable UpdateVersoes {
            get {
                return this.tableUpdateVersoes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base clone copies the schema into a new dsUpdate, but the typed fields still
            // have to be pointed at the clone's own tables.
            dsUpdate cln = ((dsUpdate)(base.Clone()));
            // Without this call, the clone's Sistemas and UpdateVersoes properties would not be
            // bound to the clone's own Tables entries.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup by name returns null when no table of that name exists. A table of that
            // name that is not a SistemasDataTable makes the cast throw InvalidCastException.
            this.tableSistemas = ((SistemasDataTable)(base.Tables["Sistemas"]));
            if ((this.tableSistemas != null)) {
                // The table's own InitVars must run too, so its column fields point at the columns
                // it actually holds.
                this.tableSistemas.InitVars();
            }
            // Same lookup and cast for UpdateVersoes. A null result leaves UpdateVersoes returning
            // null.
            this.tableUpdateVersoes = ((UpdateVersoesDataTable)(base.Tables["UpdateVersoes"]));
            if ((this.tableUpdateVersoes != null)) {
                this.tableUpdateVersoes.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace are what the XML written or read for this DataSet is named
            // and qualified with.
            this.DataSetName = "dsUpdate";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsUpdate.xsd";
            // InitClass declares no keys or unique constraints, so this setting only matters for
            // constraints added to the tables later.
            this.EnforceConstraints = true;
            // Tables are added in a fixed order, so Sistemas sits at index 0 and UpdateVersoes at
            // index 1 of Tables.
            this.tableSistemas = new SistemasDataTable();
            base.Tables.Add(this.tableSistemas);
            this.tableUpdateVersoes = new UpdateVersoesDataTable();
            base.Tables.Add(this.tableUpdateVersoes);
        }
        
        /// <summary>
        /// Os sistemas instalados nesta máquina (do registro): sistema, cliente, pastas (PathBin, separadas por ';') e URL do servidor de atualização.
        /// </summary>
        [global::System.Serializable()]
        public partial class SistemasDataTable : global::System.Data.TypedTableBase<SistemasRow> {
            
            /// <summary>
            /// Column references are cached so row properties can index cells directly instead of
            /// looking columns up by name on every access.
            /// </summary>
            private global::System.Data.DataColumn columnSistema;
            
            private global::System.Data.DataColumn columnCliente;
            
            private global::System.Data.DataColumn columnPathBin;
            
            private global::System.Data.DataColumn columnUrlServidor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SistemasDataTable() {
                // TableName is set before InitClass. It is the name dsUpdate.InitVars uses to find
                // this table again after deserialization or cloning.
                this.TableName = "Sistemas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SistemasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // After the base restores the table, only the column fields need re-binding;
                // InitClass is not run, so no columns are created twice.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SistemaColumn {
                get {
                    return this.columnSistema;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClienteColumn {
                get {
                    return this.columnCliente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathBinColumn {
                get {
                    return this.columnPathBin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlServidorColumn {
                get {
                    return this.columnUrlServidor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SistemasRow this[int index] {
                get {
                    // DataRowCollection throws IndexOutOfRangeException for an index outside
                    // 0..Rows.Count-1. The cast holds because NewRowFromBuilder only produces
                    // SistemasRow.
                    return ((SistemasRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SistemasRow NewSistemasRow() {
                // The row comes back detached and must be added to Rows by the caller. Its four
                // columns have no defaults, so each reads as DBNull until set.
                return ((SistemasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SistemasDataTable cln = ((SistemasDataTable)(base.Clone()));
                // Re-binds the column fields to the clone's own columns, as dsUpdate.Clone does
                // for tables.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets the base Clone and Copy create a SistemasDataTable rather than a plain
                // DataTable.
                return new SistemasDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // A column name absent from Columns gives null here, which later makes the
                // matching row property fail.
                this.columnSistema = base.Columns["Sistema"];
                this.columnCliente = base.Columns["Cliente"];
                this.columnPathBin = base.Columns["PathBin"];
                this.columnUrlServidor = base.Columns["UrlServidor"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // All four columns are strings with no DefaultValue, so in a new row reading
                // Sistema, Cliente, PathBin or UrlServidor before assigning it throws
                // StrongTypingException.
                this.columnSistema = new global::System.Data.DataColumn("Sistema", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSistema);
                this.columnCliente = new global::System.Data.DataColumn("Cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCliente);
                this.columnPathBin = new global::System.Data.DataColumn("PathBin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPathBin);
                this.columnUrlServidor = new global::System.Data.DataColumn("UrlServidor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlServidor);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow calls this hook, which is what makes the casts in NewSistemasRow and the
                // indexer valid.
                return new SistemasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports the row type to the base table, which must agree with the type
                // NewRowFromBuilder creates.
                return typeof(SistemasRow);
            }
        }
        
        /// <summary>
        /// Lista de versões dos arquivos de uma pasta (UpdateServerVersoes.xml) e a que o servidor devolve: nome, versão (vazia fora de assembly), data de modificação (UTC) e tipo de registro (RegAsm, ActiveX, Estrutural ou vazio).
        /// </summary>
        [global::System.Serializable()]
        public partial class UpdateVersoesDataTable : global::System.Data.TypedTableBase<UpdateVersoesRow> {
            
            /// <summary>
            /// Cached column references for UpdateVersoes, filled by InitClass on construction and
            /// by InitVars after deserialization or cloning.
            /// </summary>
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnVersao;
            
            private global::System.Data.DataColumn columnDataModificacao;
            
            private global::System.Data.DataColumn columnTipo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpdateVersoesDataTable() {
                // The name must stay "UpdateVersoes", since dsUpdate.InitVars finds this table by
                // that name.
                this.TableName = "UpdateVersoes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UpdateVersoesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Only re-binds the column fields from the restored Columns; no columns are
                // created.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersaoColumn {
                get {
                    return this.columnVersao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataModificacaoColumn {
                get {
                    return this.columnDataModificacao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TipoColumn {
                get {
                    return this.columnTipo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpdateVersoesRow this[int index] {
                get {
                    // Same range rule as the Sistemas indexer: an index outside the rows throws
                    // IndexOutOfRangeException.
                    return ((UpdateVersoesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpdateVersoesRow NewUpdateVersoesRow() {
                // New rows start with Versao and Tipo as empty strings and with Nome and
                // DataModificacao as DBNull, and stay detached until added to Rows.
                return ((UpdateVersoesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpdateVersoesDataTable cln = ((UpdateVersoesDataTable)(base.Clone()));
                // Re-binds the column fields to the clone's own columns.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Used by the base Clone and Copy to create an UpdateVersoesDataTable.
                return new UpdateVersoesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing from Columns leaves its field null.
                this.columnNome = base.Columns["Nome"];
                this.columnVersao = base.Columns["Versao"];
                this.columnDataModificacao = base.Columns["DataModificacao"];
                this.columnTipo = base.Columns["Tipo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Nome has no default, so reading it on a new row before assignment throws
                // StrongTypingException.
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnVersao = new global::System.Data.DataColumn("Versao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersao);
                // The empty-string default means a new row reads "" from Versao instead of
                // throwing; this applies only while the cell has not been set to DBNull.
                this.columnVersao.DefaultValue = ((object)(""));
                // DataModificacao is typed DateTime and has no default. A new row therefore holds
                // DBNull there, and the getter's unboxing fails until a value is assigned.
                this.columnDataModificacao = new global::System.Data.DataColumn("DataModificacao", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataModificacao);
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
                // Like Versao, Tipo defaults to "", so a new row reads an empty type rather than
                // throwing.
                this.columnTipo.DefaultValue = ((object)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow calls this hook, which makes the casts to UpdateVersoesRow in the indexer
                // and NewUpdateVersoesRow valid.
                return new UpdateVersoesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Must agree with the row type NewRowFromBuilder creates.
                return typeof(UpdateVersoesRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Sistemas.
        /// </summary>
        public partial class SistemasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached once so every property can use its column fields without
            /// recasting Table.
            /// </summary>
            private SistemasDataTable tableSistemas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SistemasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast always succeeds because these rows are only constructed by
                // SistemasDataTable.NewRowFromBuilder.
                this.tableSistemas = ((SistemasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sistema {
                get {
                    // A cell holding DBNull cannot be cast to string. The resulting
                    // InvalidCastException is caught and rethrown as StrongTypingException with
                    // the original as inner exception.
                    try {
                        return ((string)(this[this.tableSistemas.SistemaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'Sistema\' na tabela \'Sistemas\' é DBNull.", e);
                    }
                }
                set {
                    // The value goes straight into the cell through the cached column, with no
                    // validation or trimming.
                    this[this.tableSistemas.SistemaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cliente {
                get {
                    try {
                        return ((string)(this[this.tableSistemas.ClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'Cliente\' na tabela \'Sistemas\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableSistemas.ClienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PathBin {
                get {
                    try {
                        // Returns the stored text exactly as held in the cell; nothing here splits
                        // or checks it.
                        return ((string)(this[this.tableSistemas.PathBinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'PathBin\' na tabela \'Sistemas\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableSistemas.PathBinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlServidor {
                get {
                    try {
                        // An unset UrlServidor throws here rather than returning null or an empty
                        // string.
                        return ((string)(this[this.tableSistemas.UrlServidorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'UrlServidor\' na tabela \'Sistemas\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableSistemas.UrlServidorColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Uma linha de UpdateVersoes.
        /// </summary>
        public partial class UpdateVersoesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached at construction for the column lookups in every property.
            /// </summary>
            private UpdateVersoesDataTable tableUpdateVersoes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpdateVersoesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast always succeeds because these rows are only created by
                // UpdateVersoesDataTable.NewRowFromBuilder.
                this.tableUpdateVersoes = ((UpdateVersoesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        // Reading Nome on a row where it was never set throws
                        // StrongTypingException, since Nome has no default.
                        return ((string)(this[this.tableUpdateVersoes.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'Nome\' na tabela \'UpdateVersoes\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateVersoes.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Versao {
                get {
                    try {
                        // A new row returns "" here because of the column default; only a cell
                        // explicitly set to DBNull reaches the catch.
                        return ((string)(this[this.tableUpdateVersoes.VersaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'Versao\' na tabela \'UpdateVersoes\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateVersoes.VersaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DataModificacao {
                get {
                    try {
                        // Unboxing DBNull to DateTime throws InvalidCastException, which is
                        // rethrown as StrongTypingException. This happens for any row whose
                        // DataModificacao was never assigned.
                        return ((global::System.DateTime)(this[this.tableUpdateVersoes.DataModificacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'DataModificacao\' na tabela \'UpdateVersoes\' é DBNull.", e);
                    }
                }
                set {
                    // Assigning a DateTime stores it as given; the value's Kind is not changed
                    // here.
                    this[this.tableUpdateVersoes.DataModificacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipo {
                get {
                    try {
                        // Like Versao, a new row reads "" from Tipo thanks to the default.
                        return ((string)(this[this.tableUpdateVersoes.TipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("O valor da coluna \'Tipo\' na tabela \'UpdateVersoes\' é DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateVersoes.TipoColumn] = value;
                }
            }
        }
    }
}
