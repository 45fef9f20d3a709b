// Typed DataSet of the ModeloImpressao service (generated form), written from its callers: the table and columns they use.
#pragma warning disable 1591
namespace wcFenmetroNotaFiscal.ModeloImpressao {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsModeloImpressao")]
    public partial class dsModeloImpressao : global::System.Data.DataSet {
        /// <summary>
        /// Typed reference to the IpModelo table. InitVars rebinds it after deserialization or
        /// Clone, and leaves it null if the table is missing.
        /// </summary>
        private IpModeloDataTable tableIpModelo;
        public dsModeloImpressao() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        protected dsModeloImpressao(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            this.InitVars();
        }
        /// <summary>
        /// Content visibility tells the designer to serialize the table's contents rather than the
        /// property reference itself.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IpModeloDataTable IpModelo {
            get { return this.tableIpModelo; }
        }
        public override global::System.Data.DataSet Clone() {
            dsModeloImpressao cln = ((dsModeloImpressao)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        internal void InitVars() {
            this.tableIpModelo = ((IpModeloDataTable)(base.Tables["IpModelo"]));
            if ((this.tableIpModelo != null)) {
                this.tableIpModelo.InitVars();
            }
        }
        private void InitClass() {
            this.DataSetName = "dsModeloImpressao";
            // InitClass sets neither Prefix nor EnforceConstraints, so both keep their DataSet
            // defaults.
            this.Namespace = "http://tempuri.org/dsModeloImpressao.xsd";
            this.tableIpModelo = new IpModeloDataTable();
            base.Tables.Add(this.tableIpModelo);
        }
        public partial class IpModeloDataTable : global::System.Data.TypedTableBase<IpModeloRow> {
            /// <summary>
            /// The column fields are cached so the row accessors reach cells by DataColumn instead
            /// of by name.
            /// </summary>
            private global::System.Data.DataColumn columnIdModelo;
            private global::System.Data.DataColumn columnTipo;
            private global::System.Data.DataColumn columnDescricao;
            public IpModeloDataTable() {
                this.TableName = "IpModelo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            protected IpModeloDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IdModeloColumn {
                get { return this.columnIdModelo; }
            }
            public global::System.Data.DataColumn TipoColumn {
                get { return this.columnTipo; }
            }
            public global::System.Data.DataColumn DescricaoColumn {
                get { return this.columnDescricao; }
            }
            /// <summary>
            /// Count mirrors Rows.Count, and valid indexes for the indexer run from 0 to Count
            /// minus 1.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            public IpModeloRow this[int index] {
                // An index outside the range makes Rows throw IndexOutOfRangeException before the
                // cast runs.
                get { return ((IpModeloRow)(this.Rows[index])); }
            }
            public IpModeloRow NewIpModeloRow() {
                // The new row is detached: it has the table's columns but is not in Rows until
                // AddIpModeloRow adds it.
                return ((IpModeloRow)(this.NewRow()));
            }
            public void AddIpModeloRow(IpModeloRow row) {
                // Rows.Add throws ArgumentException if the row already belongs to a table, so each
                // row is added once.
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                IpModeloDataTable cln = ((IpModeloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new IpModeloDataTable();
            }
            internal void InitVars() {
                // Rebinds the fields by exact column name. A missing column leaves its field null,
                // and the row accessors then fail when they use it.
                this.columnIdModelo = base.Columns["IdModelo"];
                this.columnTipo = base.Columns["Tipo"];
                this.columnDescricao = base.Columns["Descricao"];
            }
            private void InitClass() {
                // IdModelo is typed short, so only values from -32768 to 32767 fit. Tipo and
                // Descricao are strings.
                this.columnIdModelo = new global::System.Data.DataColumn("IdModelo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdModelo);
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IpModeloRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(IpModeloRow);
            }
        }
        public partial class IpModeloRow : global::System.Data.DataRow {
            private IpModeloDataTable tableIpModelo;
            internal IpModeloRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // The row caches its owning table once, so every accessor reaches the typed column
                // properties without casting Table again.
                this.tableIpModelo = ((IpModeloDataTable)(this.Table));
            }
            public short IdModelo {
                get {
                    try {
                        // Unboxing DBNull to short throws InvalidCastException, which the catch
                        // rethrows as StrongTypingException. For example, a row added without
                        // IdModelo set throws here, so check IsIdModeloNull first.
                        return ((short)(this[this.tableIpModelo.IdModeloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'IdModelo' in table 'IpModelo' is DBNull.", e);
                    }
                }
                set { this[this.tableIpModelo.IdModeloColumn] = value; }
            }
            public bool IsIdModeloNull() {
                return this.IsNull(this.tableIpModelo.IdModeloColumn);
            }
            public void SetIdModeloNull() {
                // Stores DBNull. After this, IsIdModeloNull returns true and reading IdModelo
                // throws StrongTypingException.
                this[this.tableIpModelo.IdModeloColumn] = global::System.Convert.DBNull;
            }
            public string Tipo {
                get {
                    // A null Tipo reads as an empty string, so the getter alone cannot tell null
                    // from an empty value. IsTipoNull can.
                    if (this.IsNull(this.tableIpModelo.TipoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableIpModelo.TipoColumn]));
                }
                set { this[this.tableIpModelo.TipoColumn] = value; }
            }
            public bool IsTipoNull() {
                return this.IsNull(this.tableIpModelo.TipoColumn);
            }
            public void SetTipoNull() {
                this[this.tableIpModelo.TipoColumn] = global::System.Convert.DBNull;
            }
            public string Descricao {
                get {
                    // Follows the same null-to-empty rule as Tipo. Use IsDescricaoNull to tell the
                    // two apart.
                    if (this.IsNull(this.tableIpModelo.DescricaoColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableIpModelo.DescricaoColumn]));
                }
                set { this[this.tableIpModelo.DescricaoColumn] = value; }
            }
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableIpModelo.DescricaoColumn);
            }
            public void SetDescricaoNull() {
                // Stores DBNull, after which Descricao reads as an empty string.
                this[this.tableIpModelo.DescricaoColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
