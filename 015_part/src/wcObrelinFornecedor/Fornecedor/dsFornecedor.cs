/*
 * Holds the supplier records returned by the Fornecedor proxy's PesquisaFornecedor call in a
 * DataSet with a single typed table, v_Fornecedor. The public constructor builds the schema
 * through InitClass inside BeginInit/EndInit. The serialization constructors and Clone take their
 * table objects from the base class and then call InitVars, which looks the table and its columns
 * up by name and stores them in fields. Rows are created by the table through NewRowFromBuilder,
 * so every row is a v_FornecedorRow. Table and column names must stay identical in InitClass and
 * InitVars, since the lookup is by string.
 */
#pragma warning disable 1591
namespace wcObrelinFornecedor.Fornecedor {
    
    
    /// <summary>
    /// DataSet tipado do serviço Fornecedor: a visão v_Fornecedor com o endereço, a cidade e o grupo de custo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsFornecedor")]
    public partial class dsFornecedor : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table named v_Fornecedor; set in InitClass, re-read in InitVars,
        /// and null when the DataSet holds no table with that name.
        /// </summary>
        private v_FornecedorDataTable tablev_Fornecedor;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsFornecedor() {
            // BeginInit and EndInit bracket schema construction so the table and its constraints
            // are added as one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Restores a serialized DataSet; the false argument tells the base constructor not to
        /// build the schema itself, after which InitVars binds the field to whatever table named
        /// v_Fornecedor is present, leaving it null if there is none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsFornecedor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached table rather than searching Tables each time, so it reflects the last
        /// InitClass or InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public v_FornecedorDataTable v_Fornecedor {
            get {
                return this.tablev_Fornecedor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone gives the copy its own table objects; InitVars re-reads the field by name
            // so the copy's v_Fornecedor property returns the copy's table and not the source
            // DataSet's.
            dsFornecedor cln = ((dsFornecedor)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The explicit cast throws InvalidCastException if a table with this name exists but
            // is not a v_FornecedorDataTable; a missing table just yields null.
            this.tablev_Fornecedor = ((v_FornecedorDataTable)(base.Tables["v_Fornecedor"]));
            // The null check lets InitVars run on a DataSet that never contained the table.
            if ((this.tablev_Fornecedor != null)) {
                // Passes the rebind on to the table's own column fields so both levels point at
                // the current columns.
                this.tablev_Fornecedor.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The name and namespace set the root element and XML namespace used when the DataSet
            // is written or read as XML; the empty prefix writes that namespace without a prefix.
            this.DataSetName = "dsFornecedor";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsFornecedor.xsd";
            // With constraints enforced, the primary key set on v_Fornecedor is checked on every
            // insert: adding a second row with IdChFornecedor 42, or a row with no IdChFornecedor,
            // throws instead of being accepted.
            this.EnforceConstraints = true;
            // The table is created and cached before being added, so the field and
            // Tables["v_Fornecedor"] refer to the same object.
            this.tablev_Fornecedor = new v_FornecedorDataTable();
            base.Tables.Add(this.tablev_Fornecedor);
        }
        
        /// <summary>
        /// Os fornecedores com as chaves fonéticas da razão social (Pesquisa) e do nome fantasia (PesquisaFantasia).
        /// </summary>
        [global::System.Serializable()]
        public partial class v_FornecedorDataTable : global::System.Data.TypedTableBase<v_FornecedorRow> {
            
            /// <summary>
            /// Each column field caches one DataColumn: InitClass creates and adds it, and InitVars
            /// finds it again by name, so a name changed in one method but not the other leaves the
            /// field null after cloning or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnIdChFornecedor;
            
            private global::System.Data.DataColumn columnFantasia;
            
            private global::System.Data.DataColumn columnRazao;
            
            private global::System.Data.DataColumn columnIdentificador;
            
            private global::System.Data.DataColumn columnCGC;
            
            private global::System.Data.DataColumn columnEndereco;
            
            private global::System.Data.DataColumn columnComplemento;
            
            private global::System.Data.DataColumn columnBairro;
            
            private global::System.Data.DataColumn columnCidade;
            
            private global::System.Data.DataColumn columnUF;
            
            private global::System.Data.DataColumn columnCep;
            
            private global::System.Data.DataColumn columnFone;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnCodBrasindice;
            
            private global::System.Data.DataColumn columnContato;
            
            private global::System.Data.DataColumn columnDadosPgto;
            
            private global::System.Data.DataColumn columnIdGrupoCusto;
            
            private global::System.Data.DataColumn columnPesquisa;
            
            private global::System.Data.DataColumn columnEntrada;
            
            private global::System.Data.DataColumn columnSaida;
            
            private global::System.Data.DataColumn columnIdentificadorExt;
            
            private global::System.Data.DataColumn columnPesquisaFantasia;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnEMail;
            
            private global::System.Data.DataColumn columnAlvara;
            
            private global::System.Data.DataColumn columnDataAlvara;
            
            private global::System.Data.DataColumn columnAlvaraSanitario;
            
            private global::System.Data.DataColumn columnDataAlvaraSanitario;
            
            private global::System.Data.DataColumn columnIdCidade;
            
            private global::System.Data.DataColumn columnObservacao;
            
            private global::System.Data.DataColumn columnGrupoCusto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_FornecedorDataTable() {
                // The name is set before InitClass so the table already carries it when the
                // DataSet adds it and when InitVars looks it up by that name.
                this.TableName = "v_Fornecedor";
                this.BeginInit();
                this.InitClass();
                // EndInit completes the initialization started by BeginInit once all columns and
                // the primary key are in place.
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected v_FornecedorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies only the schema and creates the copy through CreateInstance;
                // InitVars then points the copy's column fields at its own columns.
                v_FornecedorDataTable cln = ((v_FornecedorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Used by the base when it needs a new empty table, as in Clone or Copy, so the
                // result is this typed table and not a plain DataTable.
                return new v_FornecedorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Indexing Columns by name returns null for an absent column instead of throwing,
                // so a missing column only shows up later, when its field is used.
                this.columnIdChFornecedor = base.Columns["IdChFornecedor"];
                this.columnFantasia = base.Columns["Fantasia"];
                this.columnRazao = base.Columns["Razao"];
                this.columnIdentificador = base.Columns["Identificador"];
                this.columnCGC = base.Columns["CGC"];
                this.columnEndereco = base.Columns["Endereco"];
                this.columnComplemento = base.Columns["Complemento"];
                this.columnBairro = base.Columns["Bairro"];
                this.columnCidade = base.Columns["Cidade"];
                this.columnUF = base.Columns["UF"];
                this.columnCep = base.Columns["Cep"];
                this.columnFone = base.Columns["Fone"];
                this.columnFax = base.Columns["Fax"];
                this.columnCodBrasindice = base.Columns["CodBrasindice"];
                this.columnContato = base.Columns["Contato"];
                this.columnDadosPgto = base.Columns["DadosPgto"];
                this.columnIdGrupoCusto = base.Columns["IdGrupoCusto"];
                this.columnPesquisa = base.Columns["Pesquisa"];
                this.columnEntrada = base.Columns["Entrada"];
                this.columnSaida = base.Columns["Saida"];
                this.columnIdentificadorExt = base.Columns["IdentificadorExt"];
                this.columnPesquisaFantasia = base.Columns["PesquisaFantasia"];
                this.columnStatus = base.Columns["Status"];
                this.columnEMail = base.Columns["EMail"];
                this.columnAlvara = base.Columns["Alvara"];
                this.columnDataAlvara = base.Columns["DataAlvara"];
                this.columnAlvaraSanitario = base.Columns["AlvaraSanitario"];
                this.columnDataAlvaraSanitario = base.Columns["DataAlvaraSanitario"];
                this.columnIdCidade = base.Columns["IdCidade"];
                this.columnObservacao = base.Columns["Observacao"];
                this.columnGrupoCusto = base.Columns["GrupoCusto"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in this order, so each row's ItemArray has 31 values, with
                // IdChFornecedor at index 0 and GrupoCusto at index 30. MappingType.Element writes
                // each value as a child XML element, and the null expression means that no column
                // is computed.
                this.columnIdChFornecedor = new global::System.Data.DataColumn("IdChFornecedor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdChFornecedor);
                this.columnFantasia = new global::System.Data.DataColumn("Fantasia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasia);
                this.columnRazao = new global::System.Data.DataColumn("Razao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazao);
                this.columnIdentificador = new global::System.Data.DataColumn("Identificador", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificador);
                this.columnCGC = new global::System.Data.DataColumn("CGC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGC);
                this.columnEndereco = new global::System.Data.DataColumn("Endereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndereco);
                this.columnComplemento = new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplemento);
                this.columnBairro = new global::System.Data.DataColumn("Bairro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBairro);
                this.columnCidade = new global::System.Data.DataColumn("Cidade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCidade);
                this.columnUF = new global::System.Data.DataColumn("UF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUF);
                this.columnCep = new global::System.Data.DataColumn("Cep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCep);
                this.columnFone = new global::System.Data.DataColumn("Fone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnCodBrasindice = new global::System.Data.DataColumn("CodBrasindice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodBrasindice);
                this.columnContato = new global::System.Data.DataColumn("Contato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContato);
                this.columnDadosPgto = new global::System.Data.DataColumn("DadosPgto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDadosPgto);
                // IdGrupoCusto is an int while GrupoCusto, the last column, is a string; assigned
                // values are converted to the column type, and one that cannot be converted, such
                // as "abc" for IdGrupoCusto, raises ArgumentException.
                this.columnIdGrupoCusto = new global::System.Data.DataColumn("IdGrupoCusto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoCusto);
                this.columnPesquisa = new global::System.Data.DataColumn("Pesquisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPesquisa);
                this.columnEntrada = new global::System.Data.DataColumn("Entrada", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntrada);
                this.columnSaida = new global::System.Data.DataColumn("Saida", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaida);
                this.columnIdentificadorExt = new global::System.Data.DataColumn("IdentificadorExt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificadorExt);
                this.columnPesquisaFantasia = new global::System.Data.DataColumn("PesquisaFantasia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPesquisaFantasia);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnEMail = new global::System.Data.DataColumn("EMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMail);
                this.columnAlvara = new global::System.Data.DataColumn("Alvara", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlvara);
                // DataAlvara and DataAlvaraSanitario are the only DateTime columns; apart from the
                // three int columns, every other column holds strings, including Entrada and
                // Saida.
                this.columnDataAlvara = new global::System.Data.DataColumn("DataAlvara", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataAlvara);
                this.columnAlvaraSanitario = new global::System.Data.DataColumn("AlvaraSanitario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlvaraSanitario);
                this.columnDataAlvaraSanitario = new global::System.Data.DataColumn("DataAlvaraSanitario", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataAlvaraSanitario);
                // IdCidade is an int, alongside the string Cidade column added earlier.
                this.columnIdCidade = new global::System.Data.DataColumn("IdCidade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCidade);
                this.columnObservacao = new global::System.Data.DataColumn("Observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservacao);
                this.columnGrupoCusto = new global::System.Data.DataColumn("GrupoCusto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrupoCusto);
                // Set after all columns are added; making IdChFornecedor the key also makes it
                // unique and non-null, and lets Rows.Find(42) locate a supplier by that id.
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnIdChFornecedor};
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and the loading routines get their rows through this override, so every
                // row in the table is a v_FornecedorRow.
                return new v_FornecedorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base which row class the table holds; it must agree with the type
                // built in NewRowFromBuilder.
                return typeof(v_FornecedorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de v_Fornecedor.
        /// </summary>
        public partial class v_FornecedorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so outside code gets rows only through the table's NewRow, which supplies
            /// the builder that ties the row to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal v_FornecedorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
