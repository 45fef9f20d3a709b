#pragma warning disable 1591
namespace wcFenmetroDicionario.Dicionario {
    
    
    /// <summary>
    /// DataSet tipado do serviço Dicionario: os dicionários de laudos e as frases de cada um.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDicionario")]
    public partial class dsDicionario : global::System.Data.DataSet {
        
        private DicionarioDataTable tableDicionario;
        
        private DicionarioFraseDataTable tableDicionarioFrase;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDicionario() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsDicionario(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DicionarioDataTable Dicionario {
            get {
                return this.tableDicionario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DicionarioFraseDataTable DicionarioFrase {
            get {
                return this.tableDicionarioFrase;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsDicionario cln = ((dsDicionario)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableDicionario = ((DicionarioDataTable)(base.Tables["Dicionario"]));
            if ((this.tableDicionario != null)) {
                this.tableDicionario.InitVars();
            }
            this.tableDicionarioFrase = ((DicionarioFraseDataTable)(base.Tables["DicionarioFrase"]));
            if ((this.tableDicionarioFrase != null)) {
                this.tableDicionarioFrase.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsDicionario";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDicionario.xsd";
            this.EnforceConstraints = true;
            this.tableDicionario = new DicionarioDataTable();
            base.Tables.Add(this.tableDicionario);
            this.tableDicionarioFrase = new DicionarioFraseDataTable();
            base.Tables.Add(this.tableDicionarioFrase);
        }
        
        /// <summary>
        /// Os dicionários de laudos: título (Mnemonico), descrição e status (A ativo, I excluído).
        /// </summary>
        [global::System.Serializable()]
        public partial class DicionarioDataTable : global::System.Data.TypedTableBase<DicionarioRow> {
            
            private global::System.Data.DataColumn columnIdDicionario;
            
            private global::System.Data.DataColumn columnMnemonico;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicionarioDataTable() {
                this.TableName = "Dicionario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DicionarioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdDicionarioColumn {
                get {
                    return this.columnIdDicionario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DicionarioDataTable cln = ((DicionarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DicionarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdDicionario = base.Columns["IdDicionario"];
                this.columnMnemonico = base.Columns["Mnemonico"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdDicionario = new global::System.Data.DataColumn("IdDicionario", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDicionario);
                this.columnMnemonico = new global::System.Data.DataColumn("Mnemonico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMnemonico);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // A new row gets a negative temporary key; the server gives it the real one.
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnIdDicionario};
                this.columnIdDicionario.AutoIncrement = true;
                this.columnIdDicionario.AutoIncrementSeed = -1;
                this.columnIdDicionario.AutoIncrementStep = -1;
                this.columnIdDicionario.AllowDBNull = false;
                this.columnIdDicionario.Unique = true;
                this.columnStatus.DefaultValue = ((object)("A"));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DicionarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DicionarioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Dicionario.
        /// </summary>
        public partial class DicionarioRow : global::System.Data.DataRow {
            
            private DicionarioDataTable tableDicionario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DicionarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDicionario = ((DicionarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdDicionario {
                get {
                    return ((short)(this[this.tableDicionario.IdDicionarioColumn]));
                }
                set {
                    this[this.tableDicionario.IdDicionarioColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// As frases de um dicionário: mnemônico, texto (Descricao), código, posição na lista (Ordem) e status (A ativa, I excluída).
        /// </summary>
        [global::System.Serializable()]
        public partial class DicionarioFraseDataTable : global::System.Data.TypedTableBase<DicionarioFraseRow> {
            
            private global::System.Data.DataColumn columnIdFrase;
            
            private global::System.Data.DataColumn columnIdDicionario;
            
            private global::System.Data.DataColumn columnMnemonico;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnOrdem;
            
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicionarioFraseDataTable() {
                this.TableName = "DicionarioFrase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DicionarioFraseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdDicionarioColumn {
                get {
                    return this.columnIdDicionario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MnemonicoColumn {
                get {
                    return this.columnMnemonico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescricaoColumn {
                get {
                    return this.columnDescricao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrdemColumn {
                get {
                    return this.columnOrdem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DicionarioFraseDataTable cln = ((DicionarioFraseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DicionarioFraseDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdFrase = base.Columns["IdFrase"];
                this.columnIdDicionario = base.Columns["IdDicionario"];
                this.columnMnemonico = base.Columns["Mnemonico"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnCodigo = base.Columns["Codigo"];
                this.columnOrdem = base.Columns["Ordem"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdFrase = new global::System.Data.DataColumn("IdFrase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdFrase);
                this.columnIdDicionario = new global::System.Data.DataColumn("IdDicionario", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDicionario);
                this.columnMnemonico = new global::System.Data.DataColumn("Mnemonico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMnemonico);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnOrdem = new global::System.Data.DataColumn("Ordem", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdem);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // A new row gets a negative temporary key; the server gives it the real one.
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnIdFrase};
                this.columnIdFrase.AutoIncrement = true;
                this.columnIdFrase.AutoIncrementSeed = -1;
                this.columnIdFrase.AutoIncrementStep = -1;
                this.columnIdFrase.AllowDBNull = false;
                this.columnIdFrase.Unique = true;
                this.columnStatus.DefaultValue = ((object)("A"));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DicionarioFraseRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DicionarioFraseRow);
            }
        }
        
        /// <summary>
        /// Uma linha de DicionarioFrase.
        /// </summary>
        public partial class DicionarioFraseRow : global::System.Data.DataRow {
            
            private DicionarioFraseDataTable tableDicionarioFrase;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DicionarioFraseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDicionarioFrase = ((DicionarioFraseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdDicionario {
                get {
                    return ((short)(this[this.tableDicionarioFrase.IdDicionarioColumn]));
                }
                set {
                    this[this.tableDicionarioFrase.IdDicionarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mnemonico {
                get {
                    return ((string)(this[this.tableDicionarioFrase.MnemonicoColumn]));
                }
                set {
                    this[this.tableDicionarioFrase.MnemonicoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    return ((string)(this[this.tableDicionarioFrase.DescricaoColumn]));
                }
                set {
                    this[this.tableDicionarioFrase.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Ordem {
                get {
                    return ((short)(this[this.tableDicionarioFrase.OrdemColumn]));
                }
                set {
                    this[this.tableDicionarioFrase.OrdemColumn] = value;
                }
            }
        }
    }
}
