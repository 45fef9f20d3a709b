#pragma warning disable 1591
namespace wcFenmetroGrupoPreco.GrupoPreco {
    
    
    /// <summary>
    /// DataSet tipado do serviço GrupoPreco: os grupos de preço (CH) com o plano, as vigências e os exames de cada grupo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsGrupoPreco")]
    public partial class dsGrupoPreco : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed reference to the "GrupoPrecoJoinPlano" table in Tables. InitClass sets it for a
        /// new instance and InitVars sets it after deserialization or Clone. It is null if no table
        /// of that name exists.
        /// </summary>
        private GrupoPrecoJoinPlanoDataTable tableGrupoPrecoJoinPlano;
        
        /// <summary>
        /// Typed reference to the "GrupoPrecoVigencia" table, kept in step with Tables in the same
        /// way as the field above.
        /// </summary>
        private GrupoPrecoVigenciaDataTable tableGrupoPrecoVigencia;
        
        /// <summary>
        /// Typed reference to the "GrupoPrecoExamesJoin" table, kept in step with Tables in the
        /// same way as the fields above.
        /// </summary>
        private GrupoPrecoExamesJoinDataTable tableGrupoPrecoExamesJoin;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsGrupoPreco() {
            // BeginInit and EndInit bracket InitClass, so the tables and their constraints are
            // added as one initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Serialization constructor: the base constructor restores the DataSet, and InitVars then
        /// points the typed fields at whatever tables it holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsGrupoPreco(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Without this call the three typed properties would return null even when the tables
            // exist.
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field, not a lookup in Tables, so it reflects the state of the last
        /// InitClass or InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GrupoPrecoJoinPlanoDataTable GrupoPrecoJoinPlano {
            get {
                return this.tableGrupoPrecoJoinPlano;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GrupoPrecoVigenciaDataTable GrupoPrecoVigencia {
            get {
                return this.tableGrupoPrecoVigencia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GrupoPrecoExamesJoinDataTable GrupoPrecoExamesJoin {
            get {
                return this.tableGrupoPrecoExamesJoin;
            }
        }
        
        /// <summary>
        /// Cloning copies the schema into a new dsGrupoPreco, but the typed fields of that copy
        /// must be rebound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsGrupoPreco cln = ((dsGrupoPreco)(base.Clone()));
            // After this call the clone's properties return the clone's own tables rather than
            // stale references.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds each typed field by table name. A table with the right name but the wrong class
        /// makes the cast throw InvalidCastException. A missing name leaves the field null and
        /// skips the column rebinding for that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableGrupoPrecoJoinPlano = ((GrupoPrecoJoinPlanoDataTable)(base.Tables["GrupoPrecoJoinPlano"]));
            if ((this.tableGrupoPrecoJoinPlano != null)) {
                this.tableGrupoPrecoJoinPlano.InitVars();
            }
            this.tableGrupoPrecoVigencia = ((GrupoPrecoVigenciaDataTable)(base.Tables["GrupoPrecoVigencia"]));
            if ((this.tableGrupoPrecoVigencia != null)) {
                this.tableGrupoPrecoVigencia.InitVars();
            }
            this.tableGrupoPrecoExamesJoin = ((GrupoPrecoExamesJoinDataTable)(base.Tables["GrupoPrecoExamesJoin"]));
            if ((this.tableGrupoPrecoExamesJoin != null)) {
                this.tableGrupoPrecoExamesJoin.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema from scratch; only the public constructor calls it, never the
        /// deserialization path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace form the root element name and namespace when the DataSet
            // is written as XML.
            this.DataSetName = "dsGrupoPreco";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsGrupoPreco.xsd";
            // With constraints enforced, adding a second row with an existing IdGrupoPreco or
            // IdGrupoPrecoVigencia throws ConstraintException.
            this.EnforceConstraints = true;
            // Tables are added in a fixed order, so Tables[0] is GrupoPrecoJoinPlano, Tables[1] is
            // GrupoPrecoVigencia and Tables[2] is GrupoPrecoExamesJoin.
            this.tableGrupoPrecoJoinPlano = new GrupoPrecoJoinPlanoDataTable();
            base.Tables.Add(this.tableGrupoPrecoJoinPlano);
            this.tableGrupoPrecoVigencia = new GrupoPrecoVigenciaDataTable();
            base.Tables.Add(this.tableGrupoPrecoVigencia);
            this.tableGrupoPrecoExamesJoin = new GrupoPrecoExamesJoinDataTable();
            base.Tables.Add(this.tableGrupoPrecoExamesJoin);
        }
        
        /// <summary>
        /// Os grupos de preço: convênio, plano (IdPlano/Plano), descrição, valor do CH vigente, total de clínicas e status (A/I).
        /// </summary>
        [global::System.Serializable()]
        public partial class GrupoPrecoJoinPlanoDataTable : global::System.Data.TypedTableBase<GrupoPrecoJoinPlanoRow> {
            
            /// <summary>
            /// Column objects cached for fast, typed access by the row class. InitClass sets them
            /// when the table is created and InitVars resets them by name after a copy.
            /// </summary>
            private global::System.Data.DataColumn columnIdGrupoPreco;
            
            private global::System.Data.DataColumn columnIdConvenio;
            
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnPlano;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnVlCHVigente;
            
            private global::System.Data.DataColumn columnTotalClinicas;
            
            private global::System.Data.DataColumn columnStatus;
            
            /// <summary>
            /// TableName is set before InitClass, and it must equal the name that
            /// dsGrupoPreco.InitVars looks up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoJoinPlanoDataTable() {
                this.TableName = "GrupoPrecoJoinPlano";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Rebuilds the table from serialized data, then rebinds the column fields by name
            /// through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GrupoPrecoJoinPlanoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdGrupoPrecoColumn {
                get {
                    return this.columnIdGrupoPreco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanoColumn {
                get {
                    return this.columnPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescricaoColumn {
                get {
                    return this.columnDescricao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VlCHVigenteColumn {
                get {
                    return this.columnVlCHVigente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalClinicasColumn {
                get {
                    return this.columnTotalClinicas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            /// <summary>
            /// Casts the underlying row to the typed row. An index outside 0 to Rows.Count - 1
            /// throws from the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoJoinPlanoRow this[int index] {
                get {
                    return ((GrupoPrecoJoinPlanoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// As with the DataSet, the copy's column fields are rebound so its Column properties
            /// refer to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GrupoPrecoJoinPlanoDataTable cln = ((GrupoPrecoJoinPlanoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh instance, so copies stay
            /// GrupoPrecoJoinPlanoDataTable rather than plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GrupoPrecoJoinPlanoDataTable();
            }
            
            /// <summary>
            /// A column name not found in Columns yields null, so a renamed column leaves its
            /// ...Column property null without an error here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdGrupoPreco = base.Columns["IdGrupoPreco"];
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnPlano = base.Columns["Plano"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnVlCHVigente = base.Columns["VlCHVigente"];
                this.columnTotalClinicas = base.Columns["TotalClinicas"];
                this.columnStatus = base.Columns["Status"];
            }
            
            /// <summary>
            /// Column types fix how values are stored: IdPlano is short, VlCHVigente is decimal,
            /// and the ids and TotalClinicas are int. A value assigned to a row is converted to the
            /// column type or rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdGrupoPreco = new global::System.Data.DataColumn("IdGrupoPreco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoPreco);
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                this.columnPlano = new global::System.Data.DataColumn("Plano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlano);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnVlCHVigente = new global::System.Data.DataColumn("VlCHVigente", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlCHVigente);
                this.columnTotalClinicas = new global::System.Data.DataColumn("TotalClinicas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalClinicas);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // The final true makes this constraint the primary key, so Rows.Find can locate a
                // row by IdGrupoPreco.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdGrupoPreco}, true));
                // Seed -1 and step -1 give locally added rows the keys -1, -2, -3 and so on. These
                // stay apart from any non-negative keys loaded into the table.
                this.columnIdGrupoPreco.AutoIncrement = true;
                this.columnIdGrupoPreco.AutoIncrementSeed = -1;
                this.columnIdGrupoPreco.AutoIncrementStep = -1;
                // Together with the key constraint, this means every row in the table has a
                // non-null IdGrupoPreco. Its getter therefore does not hit the DBNull case for
                // rows held in the table.
                this.columnIdGrupoPreco.AllowDBNull = false;
                // ReadOnly marks the key as not meant to be edited; its values come from the
                // auto-increment or from loaded data.
                this.columnIdGrupoPreco.ReadOnly = true;
                this.columnIdGrupoPreco.Unique = true;
                // A row made by NewRow starts with Status "A" unless a value is assigned.
                this.columnStatus.DefaultValue = ((string)("A"));
            }
            
            /// <summary>
            /// This override is why NewRow and loaded rows are GrupoPrecoJoinPlanoRow instances,
            /// which the indexer above relies on when it casts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GrupoPrecoJoinPlanoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GrupoPrecoJoinPlanoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de GrupoPrecoJoinPlano.
        /// </summary>
        public partial class GrupoPrecoJoinPlanoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once in the constructor, so each property reads the cached column
            /// objects directly.
            /// </summary>
            private GrupoPrecoJoinPlanoDataTable tableGrupoPrecoJoinPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GrupoPrecoJoinPlanoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGrupoPrecoJoinPlano = ((GrupoPrecoJoinPlanoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading a DBNull value makes the cast throw InvalidCastException, which is rethrown
            /// as StrongTypingException naming the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdGrupoPreco {
                get {
                    try {
                        return ((int)(this[this.tableGrupoPrecoJoinPlano.IdGrupoPrecoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdGrupoPreco\' in table \'GrupoPrecoJoinPlano\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrupoPrecoJoinPlano.IdGrupoPrecoColumn] = value;
                }
            }
            
            /// <summary>
            /// Because the column stores short, a failed cast here can only come from DBNull. A
            /// value of 3 is read back as (short)3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdPlano {
                get {
                    try {
                        return ((short)(this[this.tableGrupoPrecoJoinPlano.IdPlanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPlano\' in table \'GrupoPrecoJoinPlano\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrupoPrecoJoinPlano.IdPlanoColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull is not a string, so a null Plano throws StrongTypingException instead of
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plano {
                get {
                    try {
                        return ((string)(this[this.tableGrupoPrecoJoinPlano.PlanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plano\' in table \'GrupoPrecoJoinPlano\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrupoPrecoJoinPlano.PlanoColumn] = value;
                }
            }
            
            /// <summary>
            /// Stores DBNull in IdPlano; after this, the IdPlano getter throws
            /// StrongTypingException until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdPlanoNull() {
                this[this.tableGrupoPrecoJoinPlano.IdPlanoColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        /// As vigências de um grupo: início, fim e valor do CH.
        /// </summary>
        [global::System.Serializable()]
        public partial class GrupoPrecoVigenciaDataTable : global::System.Data.TypedTableBase<GrupoPrecoVigenciaRow> {
            
            /// <summary>
            /// Column objects of the validity table, bound by InitClass on creation and by InitVars
            /// after a copy.
            /// </summary>
            private global::System.Data.DataColumn columnIdGrupoPrecoVigencia;
            
            private global::System.Data.DataColumn columnIdGrupoPreco;
            
            private global::System.Data.DataColumn columnDataInicio;
            
            private global::System.Data.DataColumn columnDataFim;
            
            private global::System.Data.DataColumn columnVlCH;
            
            /// <summary>
            /// The table name must equal "GrupoPrecoVigencia", the name used by
            /// dsGrupoPreco.InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoVigenciaDataTable() {
                this.TableName = "GrupoPrecoVigencia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Serialization constructor; InitVars rebinds the column fields to the restored
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GrupoPrecoVigenciaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdGrupoPrecoVigenciaColumn {
                get {
                    return this.columnIdGrupoPrecoVigencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdGrupoPrecoColumn {
                get {
                    return this.columnIdGrupoPreco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataInicioColumn {
                get {
                    return this.columnDataInicio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataFimColumn {
                get {
                    return this.columnDataFim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VlCHColumn {
                get {
                    return this.columnVlCH;
                }
            }
            
            /// <summary>
            /// Typed view over Rows; the cast holds because NewRowFromBuilder creates
            /// GrupoPrecoVigenciaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoVigenciaRow this[int index] {
                get {
                    return ((GrupoPrecoVigenciaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rebinds the clone's column fields, so they refer to the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GrupoPrecoVigenciaDataTable cln = ((GrupoPrecoVigenciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GrupoPrecoVigenciaDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name; an absent name leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdGrupoPrecoVigencia = base.Columns["IdGrupoPrecoVigencia"];
                this.columnIdGrupoPreco = base.Columns["IdGrupoPreco"];
                this.columnDataInicio = base.Columns["DataInicio"];
                this.columnDataFim = base.Columns["DataFim"];
                this.columnVlCH = base.Columns["VlCH"];
            }
            
            /// <summary>
            /// DataInicio and DataFim are DateTime, VlCH is decimal, and both ids are int. Only
            /// IdGrupoPrecoVigencia is made non-null and unique; the other columns accept DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdGrupoPrecoVigencia = new global::System.Data.DataColumn("IdGrupoPrecoVigencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoPrecoVigencia);
                this.columnIdGrupoPreco = new global::System.Data.DataColumn("IdGrupoPreco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoPreco);
                this.columnDataInicio = new global::System.Data.DataColumn("DataInicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataInicio);
                this.columnDataFim = new global::System.Data.DataColumn("DataFim", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataFim);
                this.columnVlCH = new global::System.Data.DataColumn("VlCH", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVlCH);
                // Primary key on IdGrupoPrecoVigencia, the same id that DeleteGrupoPrecoVigencia
                // in the proxy takes.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdGrupoPrecoVigencia}, true));
                // New local rows get -1, -2, -3 and so on as temporary keys, as in
                // GrupoPrecoJoinPlano.
                this.columnIdGrupoPrecoVigencia.AutoIncrement = true;
                this.columnIdGrupoPrecoVigencia.AutoIncrementSeed = -1;
                this.columnIdGrupoPrecoVigencia.AutoIncrementStep = -1;
                this.columnIdGrupoPrecoVigencia.AllowDBNull = false;
                this.columnIdGrupoPrecoVigencia.ReadOnly = true;
                this.columnIdGrupoPrecoVigencia.Unique = true;
            }
            
            /// <summary>
            /// Makes NewRow and loaded rows GrupoPrecoVigenciaRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GrupoPrecoVigenciaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GrupoPrecoVigenciaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de GrupoPrecoVigencia.
        /// </summary>
        public partial class GrupoPrecoVigenciaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once so the properties use its cached column objects.
            /// </summary>
            private GrupoPrecoVigenciaDataTable tableGrupoPrecoVigencia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GrupoPrecoVigenciaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGrupoPrecoVigencia = ((GrupoPrecoVigenciaDataTable)(this.Table));
            }
            
            /// <summary>
            /// IdGrupoPreco accepts DBNull in this table, so the getter throws
            /// StrongTypingException for a row whose group id is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdGrupoPreco {
                get {
                    try {
                        return ((int)(this[this.tableGrupoPrecoVigencia.IdGrupoPrecoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdGrupoPreco\' in table \'GrupoPrecoVigencia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrupoPrecoVigencia.IdGrupoPrecoColumn] = value;
                }
            }
            
            /// <summary>
            /// A period stored with DataFim as DBNull makes this getter throw StrongTypingException
            /// rather than return a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DataFim {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGrupoPrecoVigencia.DataFimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataFim\' in table \'GrupoPrecoVigencia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrupoPrecoVigencia.DataFimColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// Os exames de um grupo (ou fora dele), com a descrição do exame.
        /// </summary>
        [global::System.Serializable()]
        public partial class GrupoPrecoExamesJoinDataTable : global::System.Data.TypedTableBase<GrupoPrecoExamesJoinRow> {
            
            /// <summary>
            /// Column objects of the exams join table, bound by InitClass or, after a copy, by
            /// InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnIdGrupoPreco;
            
            private global::System.Data.DataColumn columnIdExame;
            
            private global::System.Data.DataColumn columnDescricao;
            
            /// <summary>
            /// The table name must equal "GrupoPrecoExamesJoin", the name used by
            /// dsGrupoPreco.InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoExamesJoinDataTable() {
                this.TableName = "GrupoPrecoExamesJoin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Serialization constructor; InitVars rebinds the three column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GrupoPrecoExamesJoinDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdGrupoPrecoColumn {
                get {
                    return this.columnIdGrupoPreco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdExameColumn {
                get {
                    return this.columnIdExame;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescricaoColumn {
                get {
                    return this.columnDescricao;
                }
            }
            
            /// <summary>
            /// Casts Rows[index] to the typed row; an index outside the row count throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrupoPrecoExamesJoinRow this[int index] {
                get {
                    return ((GrupoPrecoExamesJoinRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rebinds the clone's column fields to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GrupoPrecoExamesJoinDataTable cln = ((GrupoPrecoExamesJoinDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GrupoPrecoExamesJoinDataTable();
            }
            
            /// <summary>
            /// Lookup by name; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdGrupoPreco = base.Columns["IdGrupoPreco"];
                this.columnIdExame = base.Columns["IdExame"];
                this.columnDescricao = base.Columns["Descricao"];
            }
            
            /// <summary>
            /// No key, unique constraint or auto-increment is set here, so the table accepts
            /// duplicate IdGrupoPreco and IdExame pairs and null values in every column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdGrupoPreco = new global::System.Data.DataColumn("IdGrupoPreco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGrupoPreco);
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
            }
            
            /// <summary>
            /// Makes NewRow and loaded rows GrupoPrecoExamesJoinRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GrupoPrecoExamesJoinRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GrupoPrecoExamesJoinRow);
            }
        }
        
        /// <summary>
        /// Uma linha de GrupoPrecoExamesJoin.
        /// </summary>
        public partial class GrupoPrecoExamesJoinRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached at construction; this row type reads values through the DataRow
            /// indexer only.
            /// </summary>
            private GrupoPrecoExamesJoinDataTable tableGrupoPrecoExamesJoin;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GrupoPrecoExamesJoinRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGrupoPrecoExamesJoin = ((GrupoPrecoExamesJoinDataTable)(this.Table));
            }
            
        }
        
    }
}
#pragma warning restore 1591
