/*
 * Describes, in code, the DataSet returned by the Portador service for the report header, with one
 * table of eight columns holding the clinic's identity, address and phone. Construction builds the
 * table and its columns directly. Deserialization and Clone instead re-bind the typed fields by
 * name through the two InitVars methods, the DataSet's one calling the table's one. The table
 * makes every row an EmpresaPortadorRow, and column access goes through the exposed DataColumn
 * properties. Table and column names here must match the strings used in the lookups, or the
 * fields end up null.
 */
#pragma warning disable 1591
namespace wcGmcRelTemplate.Portador {
    
    
    /// <summary>
    /// DataSet tipado do serviço Portador: a clínica (portador) com o endereço, lida pelo cabeçalho
    /// dos relatórios base.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPortador")]
    public partial class dsPortador : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed reference to the only table. InitClass sets it on construction, and InitVars sets
        /// it after deserialization or Clone.
        /// </summary>
        private EmpresaPortadorDataTable tableEmpresaPortador;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPortador() {
            // BeginInit/EndInit bracket the schema setup so the table is added as one
            // initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// On deserialization InitClass is skipped, so InitVars must locate the restored table by
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPortador(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EmpresaPortadorDataTable EmpresaPortador {
            get {
                // Null when InitVars found no table named "EmpresaPortador".
                return this.tableEmpresaPortador;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The clone holds its own copy of the table, so the typed field is re-pointed at it
            // rather than left on this instance's table.
            dsPortador cln = ((dsPortador)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // This lookup name must equal the TableName set in EmpresaPortadorDataTable's
            // constructor.
            this.tableEmpresaPortador = ((EmpresaPortadorDataTable)(base.Tables["EmpresaPortador"]));
            // Without this table the property stays null instead of throwing during
            // deserialization or Clone.
            if ((this.tableEmpresaPortador != null)) {
                this.tableEmpresaPortador.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPortador";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsPortador.xsd";
            // Constraints are enforced, though no keys or relations are declared in this schema.
            this.EnforceConstraints = true;
            this.tableEmpresaPortador = new EmpresaPortadorDataTable();
            base.Tables.Add(this.tableEmpresaPortador);
        }
        
        /// <summary>
        /// A clínica com o endereço e o telefone.
        /// </summary>
        [global::System.Serializable()]
        public partial class EmpresaPortadorDataTable : global::System.Data.TypedTableBase<EmpresaPortadorRow> {
            
            /// <summary>
            /// One field per column, filled by InitClass or re-bound by name in InitVars.
            /// IdPortador is the only int column and the rest are strings.
            /// </summary>
            private global::System.Data.DataColumn columnIdPortador;
            
            private global::System.Data.DataColumn columnRazaoNome;
            
            private global::System.Data.DataColumn columnFantasiaApelido;
            
            private global::System.Data.DataColumn columnEndereco;
            
            private global::System.Data.DataColumn columnBairro;
            
            private global::System.Data.DataColumn columnCidade;
            
            private global::System.Data.DataColumn columnUF;
            
            private global::System.Data.DataColumn columnFone;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmpresaPortadorDataTable() {
                // The table name is set before InitClass, because dsPortador.InitVars finds the
                // table by this string.
                this.TableName = "EmpresaPortador";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Columns come from the serialized data, so they are looked up rather than created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EmpresaPortadorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The column properties expose the cached DataColumn objects so callers can index rows
            /// without name lookups. Each one is null if the matching name was missing when
            /// InitVars ran.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPortadorColumn {
                get {
                    return this.columnIdPortador;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RazaoNomeColumn {
                get {
                    return this.columnRazaoNome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FantasiaApelidoColumn {
                get {
                    return this.columnFantasiaApelido;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnderecoColumn {
                get {
                    return this.columnEndereco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BairroColumn {
                get {
                    return this.columnBairro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CidadeColumn {
                get {
                    return this.columnCidade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFColumn {
                get {
                    return this.columnUF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FoneColumn {
                get {
                    return this.columnFone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // As in dsPortador.Clone, the column fields must point at the clone's own columns,
                // not this table's.
                EmpresaPortadorDataTable cln = ((EmpresaPortadorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class uses this when it needs a new empty table of the same type,
                // keeping copies typed.
                return new EmpresaPortadorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each name must match the one given in InitClass; an absent column leaves its
                // field null.
                this.columnIdPortador = base.Columns["IdPortador"];
                this.columnRazaoNome = base.Columns["RazaoNome"];
                this.columnFantasiaApelido = base.Columns["FantasiaApelido"];
                this.columnEndereco = base.Columns["Endereco"];
                this.columnBairro = base.Columns["Bairro"];
                this.columnCidade = base.Columns["Cidade"];
                this.columnUF = base.Columns["UF"];
                this.columnFone = base.Columns["Fone"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdPortador holds an int, and assigning a non-numeric value to it fails the
                // DataColumn type conversion.
                this.columnIdPortador = new global::System.Data.DataColumn("IdPortador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPortador);
                // The remaining seven columns are nullable strings written as XML elements, added
                // in the order the header fields appear in the schema.
                this.columnRazaoNome = new global::System.Data.DataColumn("RazaoNome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazaoNome);
                this.columnFantasiaApelido = new global::System.Data.DataColumn("FantasiaApelido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasiaApelido);
                this.columnEndereco = new global::System.Data.DataColumn("Endereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndereco);
                this.columnBairro = new global::System.Data.DataColumn("Bairro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBairro);
                this.columnCidade = new global::System.Data.DataColumn("Cidade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCidade);
                this.columnUF = new global::System.Data.DataColumn("UF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUF);
                // Fone is the last column, so in the schema's column order it follows UF.
                this.columnFone = new global::System.Data.DataColumn("Fone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFone);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and data loading produce EmpresaPortadorRow objects instead of
                // plain DataRow.
                return new EmpresaPortadorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reported row type, kept consistent with NewRowFromBuilder.
                return typeof(EmpresaPortadorRow);
            }
        }
        
        /// <summary>
        /// Uma linha de EmpresaPortador.
        /// </summary>
        public partial class EmpresaPortadorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Rows are created only by the table through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmpresaPortadorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
