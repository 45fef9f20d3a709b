/*
 * Defines a typed DataSet with one Especialidade table, whose table type is what the SOAP proxy's
 * GetEspecialidades returns and UpdateEspecialidade sends. A set built with new creates its table
 * in InitClass. A set that is cloned or deserialized gets its tables from the base class, so
 * InitVars must rebind the typed field by table name, and the table's InitVars then rebinds its
 * column fields by column name. Cached fields that no longer point at the objects inside Tables
 * and Columns would make the typed properties read a different table.
 */
#pragma warning disable 1591
namespace wcGmcProfissional.TabelasDiversas {
    
    
    /// <summary>
    /// DataSet tipado do serviço TabelasDiversas: as especialidades médicas com os códigos CBOS da TISS.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsTabelasDiversas")]
    public partial class dsTabelasDiversas : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table that also lives in Tables; every path that gets tables
        /// from the base class calls InitVars to refresh it.
        /// </summary>
        private EspecialidadeDataTable tableEspecialidade;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsTabelasDiversas() {
            // InitClass runs between BeginInit and EndInit, so the schema is set up as one
            // initialization step before the set is used.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsTabelasDiversas(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The tables arrive with the serialized data, so they are looked up by name rather
            // than created.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EspecialidadeDataTable Especialidade {
            get {
                // Null when a cloned or deserialized set has no table named Especialidade.
                return this.tableEspecialidade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base class builds the copy's tables, so the copy's typed field must be pointed
            // at its own table and not at this set's.
            dsTabelasDiversas cln = ((dsTabelasDiversas)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup is by name and gives null when the table is missing; the cast throws if a
            // table with that name is not an EspecialidadeDataTable.
            this.tableEspecialidade = ((EspecialidadeDataTable)(base.Tables["Especialidade"]));
            if ((this.tableEspecialidade != null)) {
                // The table object changed, so its cached column fields need rebinding too.
                this.tableEspecialidade.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsTabelasDiversas";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsTabelasDiversas.xsd";
            // With constraints on, the primary key on IdEspecialidade is checked as rows are added
            // or merged, and a duplicate id throws.
            this.EnforceConstraints = true;
            this.tableEspecialidade = new EspecialidadeDataTable();
            // Adding the table to Tables is what lets InitVars find it later, after cloning or
            // deserializing.
            base.Tables.Add(this.tableEspecialidade);
        }
        
        /// <summary>
        /// As especialidades: descrição, os códigos CBOS das versões da TISS e o status (A ativa, I excluída).
        /// </summary>
        [global::System.Serializable()]
        public partial class EspecialidadeDataTable : global::System.Data.TypedTableBase<EspecialidadeRow> {
            
            /// <summary>
            /// Cached references into Columns, set by InitClass when the table is built or by
            /// InitVars when the columns come from cloning or deserializing.
            /// </summary>
            private global::System.Data.DataColumn columnIdEspecialidade;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnTISSCBOS;
            
            private global::System.Data.DataColumn columnTISSCBOS_V20201;
            
            private global::System.Data.DataColumn columnTISSCBOS_V3;
            
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EspecialidadeDataTable() {
                // The name is set first because the owning set's InitVars finds this table by it.
                this.TableName = "Especialidade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EspecialidadeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The columns come with the serialized table, so only the cached fields are
                // rebound.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Same rebinding as for the set: the copy's own columns replace the cached fields.
                EspecialidadeDataTable cln = ((EspecialidadeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets base-class operations that need a fresh empty table produce this typed
                // table rather than a plain DataTable.
                return new EspecialidadeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // A column lookup by a name that is not present gives null, so a schema missing
                // one of these columns leaves that field null.
                this.columnIdEspecialidade = base.Columns["IdEspecialidade"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnTISSCBOS = base.Columns["TISSCBOS"];
                this.columnTISSCBOS_V20201 = base.Columns["TISSCBOS_V20201"];
                this.columnTISSCBOS_V3 = base.Columns["TISSCBOS_V3"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of these additions is the column order, so ItemArray positions 0 to 5
                // are IdEspecialidade, Descricao, TISSCBOS, TISSCBOS_V20201, TISSCBOS_V3 and
                // Status.
                this.columnIdEspecialidade = new global::System.Data.DataColumn("IdEspecialidade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdEspecialidade);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnTISSCBOS = new global::System.Data.DataColumn("TISSCBOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTISSCBOS);
                this.columnTISSCBOS_V20201 = new global::System.Data.DataColumn("TISSCBOS_V20201", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTISSCBOS_V20201);
                this.columnTISSCBOS_V3 = new global::System.Data.DataColumn("TISSCBOS_V3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTISSCBOS_V3);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // A new row gets a negative temporary key; the server gives it the real one.
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnIdEspecialidade};
                this.columnIdEspecialidade.AutoIncrement = true;
                // With seed -1 and step -1, the first row added gets -1 and the next gets -2. New
                // rows therefore never collide with stored ids, as long as those are positive.
                this.columnIdEspecialidade.AutoIncrementSeed = -1;
                this.columnIdEspecialidade.AutoIncrementStep = -1;
                // A row can't hold a null id; autoincrement already fills it for new rows.
                this.columnIdEspecialidade.AllowDBNull = false;
                this.columnIdEspecialidade.Unique = true;
                // Rows created here start with Status A unless a value is given; rows that are
                // loaded keep the Status they carry.
                this.columnStatus.DefaultValue = ((object)("A"));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Used whenever the table makes a row, so every row in it is an EspecialidadeRow.
                return new EspecialidadeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the typed base class which row type this table holds.
                return typeof(EspecialidadeRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Especialidade.
        /// </summary>
        public partial class EspecialidadeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so code outside this assembly gets rows from the table's NewRow rather
            /// than constructing them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EspecialidadeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
