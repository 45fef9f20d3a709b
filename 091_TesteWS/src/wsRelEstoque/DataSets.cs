#pragma warning disable 1591
namespace TesteWS.wsRelEstoque {
    
    
    /// <summary>
    /// DataSet tipado das notas de compra (RelatorioRelacaoNotaCompra); nenhum chamador lê suas colunas.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsNotaCompra")]
    public partial class dsNotaCompra : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the one table in Tables. It must always be the same object the
        /// collection holds, which is why every path that rebuilds the collection ends in InitVars.
        /// </summary>
        private v_NotaCompraDataTable tablev_NotaCompra;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsNotaCompra() {
            // BeginInit and EndInit bracket InitClass so the DataSet is built as a single
            // initialization step before any caller sees it.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Here the tables come from the serialized data rather than from InitClass. InitVars then
        /// points the field at whatever table named v_NotaCompra was restored, and leaves it null
        /// if none was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsNotaCompra(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field without looking it up. After deserialization or Clone it is
        /// null when no table with that name exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public v_NotaCompraDataTable v_NotaCompra {
            get {
                return this.tablev_NotaCompra;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies structure, not rows, into a new dsNotaCompra. InitVars then binds
            // the copy's field by name, so the property returns the table that is actually in the
            // copy's Tables collection.
            dsNotaCompra cln = ((dsNotaCompra)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Tables[string] yields null for an unknown name. The direct cast throws
            // InvalidCastException if a table with this name exists but is a plain DataTable
            // rather than v_NotaCompraDataTable.
            this.tablev_NotaCompra = ((v_NotaCompraDataTable)(base.Tables["v_NotaCompra"]));
            if ((this.tablev_NotaCompra != null)) {
                this.tablev_NotaCompra.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace become the root element name and XML namespace when this
            // DataSet is written or read as XML, so changing them alters the serialized form.
            this.DataSetName = "dsNotaCompra";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsNotaCompra.xsd";
            // Constraint checking is switched on, but InitClass defines no keys or relations, so
            // it has nothing to check here.
            this.EnforceConstraints = true;
            // The field is assigned before the table is added, so the field and the Tables
            // collection already agree when the constructor's EndInit runs.
            this.tablev_NotaCompra = new v_NotaCompraDataTable();
            base.Tables.Add(this.tablev_NotaCompra);
        }
        
        /// <summary>
        /// As notas de compra.
        /// </summary>
        [global::System.Serializable()]
        public partial class v_NotaCompraDataTable : global::System.Data.TypedTableBase<v_NotaCompraRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_NotaCompraDataTable() {
                // The name is set before the table is added to a DataSet. It must stay equal to
                // the "v_NotaCompra" string used by dsNotaCompra.InitVars, or that lookup returns
                // null.
                this.TableName = "v_NotaCompra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected v_NotaCompraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The serialized table brings its own columns. InitVars is called for symmetry
                // with the other paths, but in this class it has nothing to rebind.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast succeeds because CreateInstance below makes the base Clone produce a
                // v_NotaCompraDataTable rather than a plain DataTable.
                v_NotaCompraDataTable cln = ((v_NotaCompraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class calls this whenever it needs a fresh table of the same kind, such
                // as for Clone. Returning the typed class keeps copies typed.
                return new v_NotaCompraDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Declares no columns, so a new table starts with an empty schema. Any columns appear
            /// only when something fills or merges data into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and row loading produce v_NotaCompraRow, which
                // TypedTableBase<v_NotaCompraRow> needs when it enumerates rows as that type.
                return new v_NotaCompraRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Must name the same class NewRowFromBuilder creates. Otherwise the base's typed
                // row arrays and the enumeration cast would disagree.
                return typeof(v_NotaCompraRow);
            }
        }
        
        /// <summary>
        /// Uma linha de v_NotaCompra.
        /// </summary>
        public partial class v_NotaCompraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor is internal, so outside code gets rows only through the table's
            /// NewRow, which supplies the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal v_NotaCompraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
    
    /// <summary>
    /// DataSet tipado dos princípios ativos (CarregaPrincipioAtivo); nenhum chamador lê suas colunas.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPrincipioAtivo")]
    public partial class dsPrincipioAtivo : global::System.Data.DataSet {
        
        /// <summary>
        /// Same role as the field in dsNotaCompra. Here the lookup key is "PrincipioAtivo", the
        /// name this table gives itself in its constructor.
        /// </summary>
        private PrincipioAtivoDataTable tablePrincipioAtivo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPrincipioAtivo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPrincipioAtivo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Rebinds the field to the deserialized table named PrincipioAtivo. The field is null
            // if the stream held no such table.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrincipioAtivoDataTable PrincipioAtivo {
            get {
                return this.tablePrincipioAtivo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPrincipioAtivo cln = ((dsPrincipioAtivo)(base.Clone()));
            // Without this call the clone's field would not be re-read from the clone's own Tables
            // collection. The property could then return a table that does not belong to the
            // clone.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A renamed or missing table yields null, which the following check tolerates. A
            // same-named table of another type throws at the cast.
            this.tablePrincipioAtivo = ((PrincipioAtivoDataTable)(base.Tables["PrincipioAtivo"]));
            if ((this.tablePrincipioAtivo != null)) {
                this.tablePrincipioAtivo.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPrincipioAtivo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsPrincipioAtivo.xsd";
            // Set to true like the other DataSets here, but this one also has no constraints
            // defined to enforce.
            this.EnforceConstraints = true;
            this.tablePrincipioAtivo = new PrincipioAtivoDataTable();
            base.Tables.Add(this.tablePrincipioAtivo);
        }
        
        /// <summary>
        /// Os princípios ativos.
        /// </summary>
        [global::System.Serializable()]
        public partial class PrincipioAtivoDataTable : global::System.Data.TypedTableBase<PrincipioAtivoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrincipioAtivoDataTable() {
                // Must match the key used in dsPrincipioAtivo.InitVars. A mismatch leaves the
                // PrincipioAtivo property null after any Clone or deserialization.
                this.TableName = "PrincipioAtivo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PrincipioAtivoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrincipioAtivoDataTable cln = ((PrincipioAtivoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets base.Clone in the method above return an instance that can be cast to
                // PrincipioAtivoDataTable.
                return new PrincipioAtivoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Empty like the other tables' InitClass, so the schema holds no columns until data
            /// supplies them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Ties row creation to PrincipioAtivoRow, the type argument of TypedTableBase for
                // this table.
                return new PrincipioAtivoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrincipioAtivoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de PrincipioAtivo.
        /// </summary>
        public partial class PrincipioAtivoRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrincipioAtivoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
    
    /// <summary>
    /// DataSet tipado das compras por insumo (RelatorioRelacaoCompraInsumo); nenhum chamador lê suas colunas.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsInsumo")]
    public partial class dsInsumo : global::System.Data.DataSet {
        
        /// <summary>
        /// Points at the single v_NotaCompraInsumo table. It is kept in step with Tables by
        /// InitClass on construction and by InitVars afterwards.
        /// </summary>
        private v_NotaCompraInsumoDataTable tablev_NotaCompraInsumo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsInsumo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsInsumo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Deserialized content replaces anything InitClass would build, so only InitVars binds
            // the field here.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public v_NotaCompraInsumoDataTable v_NotaCompraInsumo {
            get {
                return this.tablev_NotaCompraInsumo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsInsumo cln = ((dsInsumo)(base.Clone()));
            // Re-binds the clone's field by name. The clone's schema is a copy, so the original
            // table must not be referenced.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looked up by the exact TableName set in the v_NotaCompraInsumoDataTable constructor.
            this.tablev_NotaCompraInsumo = ((v_NotaCompraInsumoDataTable)(base.Tables["v_NotaCompraInsumo"]));
            if ((this.tablev_NotaCompraInsumo != null)) {
                this.tablev_NotaCompraInsumo.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsInsumo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsInsumo.xsd";
            this.EnforceConstraints = true;
            this.tablev_NotaCompraInsumo = new v_NotaCompraInsumoDataTable();
            // After this Add the DataSet holds exactly one table, and the property returns it.
            base.Tables.Add(this.tablev_NotaCompraInsumo);
        }
        
        /// <summary>
        /// As compras por insumo.
        /// </summary>
        [global::System.Serializable()]
        public partial class v_NotaCompraInsumoDataTable : global::System.Data.TypedTableBase<v_NotaCompraInsumoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_NotaCompraInsumoDataTable() {
                // This string and the key in dsInsumo.InitVars must change together.
                this.TableName = "v_NotaCompraInsumo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected v_NotaCompraInsumoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                v_NotaCompraInsumoDataTable cln = ((v_NotaCompraInsumoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returning the typed class here is what makes the cast after base.Clone valid.
                return new v_NotaCompraInsumoDataTable();
            }
            
            /// <summary>
            /// Nothing to rebind, because the table defines no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes rows created by this table v_NotaCompraInsumoRow instances, matching
                // GetRowType below.
                return new v_NotaCompraInsumoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(v_NotaCompraInsumoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de v_NotaCompraInsumo.
        /// </summary>
        public partial class v_NotaCompraInsumoRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal v_NotaCompraInsumoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
    
    /// <summary>
    /// DataSet tipado das edições da tabela de preços (GetVersoesBrasindice); nenhum chamador lê suas colunas.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBrasindice")]
    public partial class dsBrasindice : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the single BrasEdicao table. InitVars re-reads it by name whenever Tables may have
        /// been rebuilt.
        /// </summary>
        private BrasEdicaoDataTable tableBrasEdicao;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsBrasindice() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsBrasindice(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binds the field to the restored BrasEdicao table, or leaves it null if the stream
            // had none.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BrasEdicaoDataTable BrasEdicao {
            get {
                return this.tableBrasEdicao;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsBrasindice cln = ((dsBrasindice)(base.Clone()));
            // As in the other DataSets, the clone's field is refreshed from the clone's own Tables
            // collection.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The name "BrasEdicao" must equal BrasEdicaoDataTable's TableName. Other table names
            // in the DataSet are ignored.
            this.tableBrasEdicao = ((BrasEdicaoDataTable)(base.Tables["BrasEdicao"]));
            if ((this.tableBrasEdicao != null)) {
                this.tableBrasEdicao.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsBrasindice";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsBrasindice.xsd";
            this.EnforceConstraints = true;
            this.tableBrasEdicao = new BrasEdicaoDataTable();
            // Adding registers the table with this DataSet. The field already points at it, so
            // both views agree from the start.
            base.Tables.Add(this.tableBrasEdicao);
        }
        
        /// <summary>
        /// As edições.
        /// </summary>
        [global::System.Serializable()]
        public partial class BrasEdicaoDataTable : global::System.Data.TypedTableBase<BrasEdicaoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrasEdicaoDataTable() {
                // Kept equal to the key used by dsBrasindice.InitVars so the property survives
                // Clone and deserialization.
                this.TableName = "BrasEdicao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BrasEdicaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone gives a schema-only copy built through CreateInstance, so this cast
                // holds.
                BrasEdicaoDataTable cln = ((BrasEdicaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BrasEdicaoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Adds no columns. A new BrasEdicao table is empty in both rows and schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Each new row is a BrasEdicaoRow, the type TypedTableBase enumerates.
                return new BrasEdicaoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Must stay the same class that NewRowFromBuilder returns.
                return typeof(BrasEdicaoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de BrasEdicao.
        /// </summary>
        public partial class BrasEdicaoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Rows are created only by the table through NewRow, which passes in the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrasEdicaoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
