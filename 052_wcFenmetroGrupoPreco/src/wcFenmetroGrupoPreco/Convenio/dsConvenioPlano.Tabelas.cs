/*
 * Declares the typed tables and rows of dsConvenioPlano, plus the dataset fields that hold one
 * instance of each table and the DataRelation objects between them. Each table names itself and
 * then builds its columns in InitClass inside BeginInit and EndInit. Each table also caches its
 * DataColumn objects in fields, and after cloning or deserialization InitVars finds them again by
 * name, so InitClass and InitVars must list the same names. Rows come only from NewRowFromBuilder,
 * which is why every typed indexer can cast Rows entries to its row class. The dataset's
 * constructors and Clone call InitVars in the same way.
 */
#pragma warning disable 1591
namespace wcFenmetroGrupoPreco.Convenio {
    
    
    /// <summary>
    /// DataSet tipado do serviço Convenio: as tabelas e relações que InitClass (dsConvenioPlano.cs) cria.
    /// </summary>
    public partial class dsConvenioPlano : global::System.Data.DataSet {
        
        /// <summary>
        /// Backing field for the ConvenioPlano property, which returns it as it is with no lookup
        /// in Tables, so it stays null until the dataset's initialization assigns it.
        /// </summary>
        private ConvenioPlanoDataTable tableConvenioPlano;
        
        /// <summary>
        /// Like every table field here, it holds a single shared instance: every caller of the
        /// matching property gets this same object, not a copy.
        /// </summary>
        private ConvenioPlanoExcecaoDataTable tableConvenioPlanoExcecao;
        
        private ConvenioPlanoCopartDataTable tableConvenioPlanoCopart;
        
        /// <summary>
        /// If code removes or replaces this table in the dataset's Tables collection, this field
        /// still points at the old object, because the property never searches Tables by name.
        /// </summary>
        private ExameNaoCobertoDataTable tableExameNaoCoberto;
        
        private ExameNaoCobertoExtDataTable tableExameNaoCobertoExt;
        
        private ConvenioPlanoExcecaoExtDataTable tableConvenioPlanoExcecaoExt;
        
        /// <summary>
        /// The Convenio table keys its rows by IdConvenio, which is an int here and in every other
        /// table that declares IdConvenio. Any relation that pairs this column with another needs
        /// both columns to have that same type.
        /// </summary>
        private ConvenioDataTable tableConvenio;
        
        private ConvenioExtDataTable tableConvenioExt;
        
        private ConvenioClinicaDataTable tableConvenioClinica;
        
        private ConvenioPlanoCopartExtDataTable tableConvenioPlanoCopartExt;
        
        private ConvenioFaturamentoDataTable tableConvenioFaturamento;
        
        private ConvenioPlanoLeftCopartDataTable tableConvenioPlanoLeftCopart;
        
        private ConvenioTabelaPrecoDataTable tableConvenioTabelaPreco;
        
        private ConvenioConsultaPrecoERegrasDataTable tableConvenioConsultaPrecoERegras;
        
        private ConvParticularPlanoPadraoDataTable tableConvParticularPlanoPadrao;
        
        /// <summary>
        /// TipoAtendimento is the only table here whose sole column is IdTipoAtendimento, an int
        /// like in ConvenioPlano and ConvenioPlanoTipoAtendimento.
        /// </summary>
        private TipoAtendimentoDataTable tableTipoAtendimento;
        
        private ConvenioPlanoTipoAtendimentoDataTable tableConvenioPlanoTipoAtendimento;
        
        /// <summary>
        /// The relation fields are private and have no accessors, so outside code reaches these
        /// relations through the dataset's Relations collection and not through the fields.
        /// </summary>
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__3552E9B6;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__36470DEF;
        
        private global::System.Data.DataRelation relationFK__ExameNaoC__IdPla__4959E263;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA144;
        
        /// <summary>
        /// This name is the one above with a trailing 1 added, and it is a separate field. Every
        /// later name with one more digit is also its own field, so a rename has to keep each name
        /// exactly as it stands.
        /// </summary>
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1441;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__5A846E65;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1442;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__5A846E651;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__3552E9B61;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__4D005615;
        
        private global::System.Data.DataRelation relationFK__ExameNaoC__IdPla__4959E2631;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1443;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__5A846E652;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1444;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__3552E9B62;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__3552E9B63;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1445;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1446;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1447;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__5A846E653;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1448;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__5A846E654;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__336AA1449;
        
        /// <summary>
        /// The relations whose names contain IdExa, IdTip and IdCon join the short IdExame, int
        /// IdTipoAtendimento and int IdConvenio columns. A DataRelation needs its parent and child
        /// columns to have the same type.
        /// </summary>
        private global::System.Data.DataRelation relationFK__ConvenioP__IdExa__345EC57D;
        
        private global::System.Data.DataRelation relationFK__ExameNaoC__IdExa__4A4E069C;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__4D0056151;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__4D0056152;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdTip__3FC8B88D;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__3552E9B64;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdPla__4D0056153;
        
        private global::System.Data.DataRelation relationFK__ExameNaoC__IdPla__4959E2632;
        
        private global::System.Data.DataRelation relationFK__ConvenioP__IdTip__3FC8B88D1;
        
        private global::System.Data.DataRelation relationFK__ConvenioC__IdCon__436BFEE3;
        
        /// <summary>
        /// Last relation field. The dataset's initialization assigns these fields, so adding a
        /// relation means adding a field here and adding the code that fills it there.
        /// </summary>
        private global::System.Data.DataRelation relationFK__ConvenioP__IdCon__26CFC035;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsConvenioPlano() {
            this.BeginInit();
            // InitClass creates the tables and relations and fills the fields above. Until it
            // returns, every typed table property here returns null.
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsConvenioPlano(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // After the base constructor restores the content, InitVars rebinds the typed fields.
            // Without this call the typed table properties on a deserialized dataset would return
            // null.
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field directly; for example, dataset.ConvenioPlano.Rows.Count reads
        /// the row count of the single instance held here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoDataTable ConvenioPlano {
            get {
                return this.tableConvenioPlano;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoExcecaoDataTable ConvenioPlanoExcecao {
            get {
                return this.tableConvenioPlanoExcecao;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoCopartDataTable ConvenioPlanoCopart {
            get {
                return this.tableConvenioPlanoCopart;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ExameNaoCobertoDataTable ExameNaoCoberto {
            get {
                return this.tableExameNaoCoberto;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ExameNaoCobertoExtDataTable ExameNaoCobertoExt {
            get {
                return this.tableExameNaoCobertoExt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoExcecaoExtDataTable ConvenioPlanoExcecaoExt {
            get {
                return this.tableConvenioPlanoExcecaoExt;
            }
        }
        
        /// <summary>
        /// The Convenio table holds four columns: IdConvenio, Nome, FantasiaApelido and Status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioDataTable Convenio {
            get {
                return this.tableConvenio;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioExtDataTable ConvenioExt {
            get {
                return this.tableConvenioExt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioClinicaDataTable ConvenioClinica {
            get {
                return this.tableConvenioClinica;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoCopartExtDataTable ConvenioPlanoCopartExt {
            get {
                return this.tableConvenioPlanoCopartExt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioFaturamentoDataTable ConvenioFaturamento {
            get {
                return this.tableConvenioFaturamento;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoLeftCopartDataTable ConvenioPlanoLeftCopart {
            get {
                return this.tableConvenioPlanoLeftCopart;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioTabelaPrecoDataTable ConvenioTabelaPreco {
            get {
                return this.tableConvenioTabelaPreco;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioConsultaPrecoERegrasDataTable ConvenioConsultaPrecoERegras {
            get {
                return this.tableConvenioConsultaPrecoERegras;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvParticularPlanoPadraoDataTable ConvParticularPlanoPadrao {
            get {
                return this.tableConvParticularPlanoPadrao;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TipoAtendimentoDataTable TipoAtendimento {
            get {
                return this.tableTipoAtendimento;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioPlanoTipoAtendimentoDataTable ConvenioPlanoTipoAtendimento {
            get {
                return this.tableConvenioPlanoTipoAtendimento;
            }
        }
        
        /// <summary>
        /// Copies the schema into a new dataset of this same type and then rebinds the copy's typed
        /// fields. Rows are not copied, because DataSet.Clone copies only structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast cannot fail, because base.Clone creates an instance of the runtime type,
            // which is dsConvenioPlano or a subclass of it.
            dsConvenioPlano cln = ((dsConvenioPlano)(base.Clone()));
            // InitVars runs on the copy, not on this, so the copy's typed properties return the
            // copy's own tables. Without it they would return null or objects that belong to
            // another instance.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Parameterless form that Clone and the deserialization constructor call. It always
            // forwards true to the overload, so every caller here takes the same path.
            this.InitVars(true);
        }
        
        /// <summary>
        /// Tabela ConvenioPlano: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoRow> {
            
            /// <summary>
            /// IdPlano is declared as short in every table here, so its values must fit in -32768
            /// to 32767; assigning 40000, for instance, fails when the row stores it.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnIdConvenio;
            
            /// <summary>
            /// IdTipoAtendimento is an int in this table, matching its type in TipoAtendimento and
            /// ConvenioPlanoTipoAtendimento.
            /// </summary>
            private global::System.Data.DataColumn columnIdTipoAtendimento;
            
            private global::System.Data.DataColumn columnPlano;
            
            /// <summary>
            /// Status is a string, so comparisons against it are text comparisons; the same column
            /// name in Convenio is also a string.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoDataTable() {
                this.TableName = "ConvenioPlano";
                this.BeginInit();
                // InitClass runs between BeginInit and EndInit, so the five columns are added as a
                // single initialization.
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Finds the restored columns by name. A column that is absent from the stream
                // leaves its field null, because a name lookup in Columns returns null when
                // nothing matches.
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached column object, not a lookup by name. This works because InitClass
            /// or InitVars has set the field, and the object is the same one that Columns holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdTipoAtendimentoColumn {
                get {
                    return this.columnIdTipoAtendimento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanoColumn {
                get {
                    return this.columnPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            /// <summary>
            /// Typed indexer: for a table with three rows, [0] returns the first as a
            /// ConvenioPlanoRow and [3] throws from the Rows collection, since valid indexes run
            /// from 0 to Count - 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoRow this[int index] {
                get {
                    // The cast cannot fail, because NewRowFromBuilder below creates every row of
                    // this table as a ConvenioPlanoRow.
                    return ((ConvenioPlanoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoDataTable cln = ((ConvenioPlanoDataTable)(base.Clone()));
                // Rebinds the copy's column fields to the copy's own columns; otherwise
                // IdPlanoColumn and the others on the copy would not refer to columns of the copy.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnIdTipoAtendimento = base.Columns["IdTipoAtendimento"];
                this.columnPlano = base.Columns["Plano"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The null argument leaves the column without an expression, so it stores values
                // rather than computing them. MappingType.Element writes the column as a child
                // element in XML output.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                // IdConvenio is an int, matching the Convenio table's key. A relation built
                // between them needs the same type on both sides.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnIdTipoAtendimento = new global::System.Data.DataColumn("IdTipoAtendimento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTipoAtendimento);
                // Plano and Status are strings, so the set accepts any text for them; no length or
                // allowed values are set here.
                this.columnPlano = new global::System.Data.DataColumn("Plano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlano);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlano.
        /// </summary>
        public partial class ConvenioPlanoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached reference to the owning table, taken once at construction so the row does not
            /// have to cast Table again on each use.
            /// </summary>
            private ConvenioPlanoDataTable tableConvenioPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because the builder comes from the ConvenioPlanoDataTable that
                // is creating the row.
                this.tableConvenioPlano = ((ConvenioPlanoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoExcecao: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoExcecaoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoExcecaoRow> {
            
            /// <summary>
            /// This table holds two columns, IdPlano and IdExame, both short.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnIdExame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoExcecaoDataTable() {
                // Same order as the other tables: the name first, then the columns inside
                // BeginInit and EndInit.
                this.TableName = "ConvenioPlanoExcecao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoExcecaoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds both column fields by name after the base constructor restores the
                // serialized table.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdExameColumn {
                get {
                    return this.columnIdExame;
                }
            }
            
            /// <summary>
            /// For example, [1] on a two-row table returns the second row, and a negative index
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoExcecaoRow this[int index] {
                get {
                    return ((ConvenioPlanoExcecaoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies only structure, so the copy starts with no rows even when this
                // table has some.
                ConvenioPlanoExcecaoDataTable cln = ((ConvenioPlanoExcecaoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoExcecaoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These two names must stay the same as the ones InitClass passes to the
                // DataColumn constructors below.
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnIdExame = base.Columns["IdExame"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order sets the positions: IdPlano is 0 and IdExame is 1.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                // IdExame is short here, as it is in ExameNaoCoberto and ExameNaoCobertoExt.
                // Relations between those columns rely on the types being equal.
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoExcecaoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoExcecaoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoExcecao.
        /// </summary>
        public partial class ConvenioPlanoExcecaoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table as its typed class, set once when the row is built.
            /// </summary>
            private ConvenioPlanoExcecaoDataTable tableConvenioPlanoExcecao;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoExcecaoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast can only succeed because the row was created by its own table's
                // NewRowFromBuilder.
                this.tableConvenioPlanoExcecao = ((ConvenioPlanoExcecaoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoCopart: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoCopartDataTable : global::System.Data.TypedTableBase<ConvenioPlanoCopartRow> {
            
            /// <summary>
            /// ConvenioPlanoCopart has a single column, IdPlano, which is short like IdPlano in
            /// every other table here.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoCopartDataTable() {
                // TableName must stay exactly "ConvenioPlanoCopart", because lookups by name in
                // the dataset and in XML use this string.
                this.TableName = "ConvenioPlanoCopart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoCopartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // With only one column to rebind, a missing IdPlano in the serialized data leaves
                // IdPlanoColumn null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            /// <summary>
            /// The cast works because NewRowFromBuilder always creates ConvenioPlanoCopartRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoCopartRow this[int index] {
                get {
                    return ((ConvenioPlanoCopartRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConvenioPlanoCopartDataTable cln = ((ConvenioPlanoCopartDataTable)(base.Clone()));
                // Rebinds the copy's single column field to the copy's own IdPlano column.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Must return this exact class so that the casts in Clone succeed.
                return new ConvenioPlanoCopartDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdPlano = base.Columns["IdPlano"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Single column at position 0; the null expression makes it a stored value.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates comes from here as a ConvenioPlanoCopartRow.
                return new ConvenioPlanoCopartRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoCopartRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoCopart.
        /// </summary>
        public partial class ConvenioPlanoCopartRow : global::System.Data.DataRow {
            
            private ConvenioPlanoCopartDataTable tableConvenioPlanoCopart;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoCopartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table, typed, when the row is built.
                this.tableConvenioPlanoCopart = ((ConvenioPlanoCopartDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ExameNaoCoberto: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ExameNaoCobertoDataTable : global::System.Data.TypedTableBase<ExameNaoCobertoRow> {
            
            /// <summary>
            /// ExameNaoCoberto has the same two short columns as ConvenioPlanoExcecao, IdPlano and
            /// IdExame, created in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnIdExame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExameNaoCobertoDataTable() {
                // Name first, then BeginInit, InitClass and EndInit, the same order every table
                // here follows.
                this.TableName = "ExameNaoCoberto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ExameNaoCobertoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds IdPlano and IdExame by name after the base constructor restores the
                // serialized table.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdExameColumn {
                get {
                    return this.columnIdExame;
                }
            }
            
            /// <summary>
            /// For example, [0] on an empty table throws, because there is no row at position 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExameNaoCobertoRow this[int index] {
                get {
                    return ((ExameNaoCobertoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because CreateInstance returns ExameNaoCobertoDataTable.
                ExameNaoCobertoDataTable cln = ((ExameNaoCobertoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ExameNaoCobertoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names must match InitClass exactly, since a name that does not match leaves
                // the field null.
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnIdExame = base.Columns["IdExame"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                // IdExame is short here, so an exam id of 70000 would not fit and would be
                // rejected when stored.
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Only place ExameNaoCobertoRow is created, which is what the typed indexer relies
                // on.
                return new ExameNaoCobertoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ExameNaoCobertoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ExameNaoCoberto.
        /// </summary>
        public partial class ExameNaoCobertoRow : global::System.Data.DataRow {
            
            private ExameNaoCobertoDataTable tableExameNaoCoberto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExameNaoCobertoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The typed reference is taken from Table once, in the constructor.
                this.tableExameNaoCoberto = ((ExameNaoCobertoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ExameNaoCobertoExt: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ExameNaoCobertoExtDataTable : global::System.Data.TypedTableBase<ExameNaoCobertoExtRow> {
            
            /// <summary>
            /// ExameNaoCobertoExt has a single IdExame column, short like IdExame in the other exam
            /// tables.
            /// </summary>
            private global::System.Data.DataColumn columnIdExame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExameNaoCobertoExtDataTable() {
                // TableName is set before the column is added, so the column is created in a table
                // that already has its name.
                this.TableName = "ExameNaoCobertoExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ExameNaoCobertoExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores the single column field by name after deserialization.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdExameColumn {
                get {
                    return this.columnIdExame;
                }
            }
            
            /// <summary>
            /// Casts the Rows entry to ExameNaoCobertoExtRow; an index outside 0 to Count - 1
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExameNaoCobertoExtRow this[int index] {
                get {
                    return ((ExameNaoCobertoExtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Structure only: the copy has the IdExame column but none of the rows.
                ExameNaoCobertoExtDataTable cln = ((ExameNaoCobertoExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ExameNaoCobertoExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdExame = base.Columns["IdExame"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored short column at position 0, written as an XML element.
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is an ExameNaoCobertoExtRow.
                return new ExameNaoCobertoExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ExameNaoCobertoExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ExameNaoCobertoExt.
        /// </summary>
        public partial class ExameNaoCobertoExtRow : global::System.Data.DataRow {
            
            private ExameNaoCobertoExtDataTable tableExameNaoCobertoExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExameNaoCobertoExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast cannot fail, because only this table's NewRowFromBuilder builds this
                // row type.
                this.tableExameNaoCobertoExt = ((ExameNaoCobertoExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoExcecaoExt: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoExcecaoExtDataTable : global::System.Data.TypedTableBase<ConvenioPlanoExcecaoExtRow> {
            
            /// <summary>
            /// ConvenioPlanoExcecaoExt has a single IdPlano column, short to match IdPlano
            /// everywhere else here.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoExcecaoExtDataTable() {
                // This exact name identifies the table in the dataset's Tables collection and in
                // XML.
                this.TableName = "ConvenioPlanoExcecaoExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoExcecaoExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the single column field once the base constructor has restored the
                // content.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoExcecaoExtRow this[int index] {
                get {
                    return ((ConvenioPlanoExcecaoExtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The copy comes from CreateInstance, so it is a ConvenioPlanoExcecaoExtDataTable
                // and the cast is valid.
                ConvenioPlanoExcecaoExtDataTable cln = ((ConvenioPlanoExcecaoExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoExcecaoExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The lookup name must match the name used in InitClass.
                this.columnIdPlano = base.Columns["IdPlano"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Creates the typed row for this table, so the indexer's cast always succeeds.
                return new ConvenioPlanoExcecaoExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoExcecaoExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoExcecaoExt.
        /// </summary>
        public partial class ConvenioPlanoExcecaoExtRow : global::System.Data.DataRow {
            
            private ConvenioPlanoExcecaoExtDataTable tableConvenioPlanoExcecaoExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoExcecaoExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached typed reference to the owning table, set when the row is built.
                this.tableConvenioPlanoExcecaoExt = ((ConvenioPlanoExcecaoExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela Convenio: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioDataTable : global::System.Data.TypedTableBase<ConvenioRow> {
            
            /// <summary>
            /// Convenio's IdConvenio is an int, the same type as IdConvenio in the eleven other
            /// tables here that declare it.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            /// <summary>
            /// Nome, FantasiaApelido and Status are plain strings, with no length limit or default
            /// value set here.
            /// </summary>
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnFantasiaApelido;
            
            private global::System.Data.DataColumn columnStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioDataTable() {
                // The name is set first, then four columns are created in a single initialization.
                this.TableName = "Convenio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds all four column fields; any of them that is absent from the serialized
                // data stays null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FantasiaApelidoColumn {
                get {
                    return this.columnFantasiaApelido;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            /// <summary>
            /// For example, with rows for two convenios, [1] returns the second row as a
            /// ConvenioRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioRow this[int index] {
                get {
                    return ((ConvenioRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Copies Convenio's four-column schema but none of its rows.
                ConvenioDataTable cln = ((ConvenioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These four names must match InitClass one for one, or the matching accessor
                // returns null after a clone.
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnNome = base.Columns["Nome"];
                this.columnFantasiaApelido = base.Columns["FantasiaApelido"];
                this.columnStatus = base.Columns["Status"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order gives IdConvenio position 0, Nome 1, FantasiaApelido 2 and Status
                // 3.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnFantasiaApelido = new global::System.Data.DataColumn("FantasiaApelido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasiaApelido);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of Convenio is created here, so every row is a ConvenioRow.
                return new ConvenioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioRow);
            }
        }
        
        /// <summary>
        /// Uma linha de Convenio.
        /// </summary>
        public partial class ConvenioRow : global::System.Data.DataRow {
            
            private ConvenioDataTable tableConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because the row comes from a ConvenioDataTable.
                this.tableConvenio = ((ConvenioDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioExt: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioExtDataTable : global::System.Data.TypedTableBase<ConvenioExtRow> {
            
            /// <summary>
            /// ConvenioExt has a single IdConvenio column of type int, like the key of Convenio.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioExtDataTable() {
                // Name, then BeginInit, InitClass and EndInit, the pattern every table here
                // follows.
                this.TableName = "ConvenioExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // After deserialization, the single column field is found again by name.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioExtRow this[int index] {
                get {
                    return ((ConvenioExtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast is valid because CreateInstance returns ConvenioExtDataTable.
                ConvenioExtDataTable cln = ((ConvenioExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0. Changing it to another type would break any
                // relation that pairs it with Convenio's int IdConvenio.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Only creator of ConvenioExtRow.
                return new ConvenioExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioExt.
        /// </summary>
        public partial class ConvenioExtRow : global::System.Data.DataRow {
            
            private ConvenioExtDataTable tableConvenioExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConvenioExt = ((ConvenioExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioClinica: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioClinicaDataTable : global::System.Data.TypedTableBase<ConvenioClinicaRow> {
            
            /// <summary>
            /// ConvenioClinica holds only IdConvenio, an int.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioClinicaDataTable() {
                // Table name used for lookups in Tables and for XML element names.
                this.TableName = "ConvenioClinica";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioClinicaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            /// <summary>
            /// Casts the stored row to ConvenioClinicaRow; this is safe from a cast failure because
            /// NewRowFromBuilder creates only that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioClinicaRow this[int index] {
                get {
                    return ((ConvenioClinicaRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Copies the structure, then rebinds the copy's column field.
                ConvenioClinicaDataTable cln = ((ConvenioClinicaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioClinicaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0 with no expression.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioClinicaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioClinicaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioClinica.
        /// </summary>
        public partial class ConvenioClinicaRow : global::System.Data.DataRow {
            
            private ConvenioClinicaDataTable tableConvenioClinica;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioClinicaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Typed owner reference taken from Table when the row is built.
                this.tableConvenioClinica = ((ConvenioClinicaDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoCopartExt: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoCopartExtDataTable : global::System.Data.TypedTableBase<ConvenioPlanoCopartExtRow> {
            
            /// <summary>
            /// ConvenioPlanoCopartExt holds only IdPlano, short like in ConvenioPlanoCopart.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoCopartExtDataTable() {
                // Name first, then the single column inside BeginInit and EndInit.
                this.TableName = "ConvenioPlanoCopartExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoCopartExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoCopartExtRow this[int index] {
                get {
                    return ((ConvenioPlanoCopartExtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The clone starts with no rows, and InitVars on the next line points its field at
                // its own IdPlano column.
                ConvenioPlanoCopartExtDataTable cln = ((ConvenioPlanoCopartExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoCopartExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdPlano = base.Columns["IdPlano"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // short column at position 0, so its values are limited to -32768 to 32767.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioPlanoCopartExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoCopartExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoCopartExt.
        /// </summary>
        public partial class ConvenioPlanoCopartExtRow : global::System.Data.DataRow {
            
            private ConvenioPlanoCopartExtDataTable tableConvenioPlanoCopartExt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoCopartExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast relies on this row being created only by
                // ConvenioPlanoCopartExtDataTable.
                this.tableConvenioPlanoCopartExt = ((ConvenioPlanoCopartExtDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioFaturamento: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioFaturamentoDataTable : global::System.Data.TypedTableBase<ConvenioFaturamentoRow> {
            
            /// <summary>
            /// ConvenioFaturamento holds only IdConvenio, an int.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioFaturamentoDataTable() {
                // This exact string identifies the table in the dataset.
                this.TableName = "ConvenioFaturamento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioFaturamentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores the column field by name; if the column is absent, the field is null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioFaturamentoRow this[int index] {
                get {
                    return ((ConvenioFaturamentoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because CreateInstance returns ConvenioFaturamentoDataTable.
                ConvenioFaturamentoDataTable cln = ((ConvenioFaturamentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioFaturamentoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0, matching the type of Convenio's key.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table makes is a ConvenioFaturamentoRow.
                return new ConvenioFaturamentoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioFaturamentoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioFaturamento.
        /// </summary>
        public partial class ConvenioFaturamentoRow : global::System.Data.DataRow {
            
            private ConvenioFaturamentoDataTable tableConvenioFaturamento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioFaturamentoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConvenioFaturamento = ((ConvenioFaturamentoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoLeftCopart: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoLeftCopartDataTable : global::System.Data.TypedTableBase<ConvenioPlanoLeftCopartRow> {
            
            /// <summary>
            /// ConvenioPlanoLeftCopart combines a short IdPlano and an int IdConvenio, the same
            /// types ConvenioPlano uses for those columns.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoLeftCopartDataTable() {
                // The name is set before both columns are created.
                this.TableName = "ConvenioPlanoLeftCopart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoLeftCopartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds both column fields after deserialization.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            /// <summary>
            /// For example, [2] on a three-row table returns the last row, and [3] throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoLeftCopartRow this[int index] {
                get {
                    return ((ConvenioPlanoLeftCopartRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Copies the two-column schema without rows, and InitVars then rebinds the copy's
                // fields.
                ConvenioPlanoLeftCopartDataTable cln = ((ConvenioPlanoLeftCopartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoLeftCopartDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Both names must match the ones InitClass uses, or the matching accessor returns
                // null after a clone.
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdPlano goes to position 0 as a short and IdConvenio to position 1 as an int.
                // Keep those types, because any relation between these columns and other tables
                // needs matching types.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Only creator of ConvenioPlanoLeftCopartRow.
                return new ConvenioPlanoLeftCopartRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoLeftCopartRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoLeftCopart.
        /// </summary>
        public partial class ConvenioPlanoLeftCopartRow : global::System.Data.DataRow {
            
            private ConvenioPlanoLeftCopartDataTable tableConvenioPlanoLeftCopart;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoLeftCopartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Typed reference to the owning table, cast once when the row is built.
                this.tableConvenioPlanoLeftCopart = ((ConvenioPlanoLeftCopartDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioTabelaPreco: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioTabelaPrecoDataTable : global::System.Data.TypedTableBase<ConvenioTabelaPrecoRow> {
            
            /// <summary>
            /// ConvenioTabelaPreco holds only IdConvenio, an int.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioTabelaPrecoDataTable() {
                // Table name used for lookups by name in the dataset.
                this.TableName = "ConvenioTabelaPreco";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioTabelaPrecoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the single column field once the base constructor has restored the
                // table.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioTabelaPrecoRow this[int index] {
                get {
                    return ((ConvenioTabelaPrecoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The copy is a ConvenioTabelaPrecoDataTable because CreateInstance returns that
                // class.
                ConvenioTabelaPrecoDataTable cln = ((ConvenioTabelaPrecoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioTabelaPrecoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0, written as an XML element.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is a ConvenioTabelaPrecoRow, which is what the indexer's
                // cast relies on.
                return new ConvenioTabelaPrecoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioTabelaPrecoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioTabelaPreco.
        /// </summary>
        public partial class ConvenioTabelaPrecoRow : global::System.Data.DataRow {
            
            private ConvenioTabelaPrecoDataTable tableConvenioTabelaPreco;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioTabelaPrecoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConvenioTabelaPreco = ((ConvenioTabelaPrecoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioConsultaPrecoERegras: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioConsultaPrecoERegrasDataTable : global::System.Data.TypedTableBase<ConvenioConsultaPrecoERegrasRow> {
            
            /// <summary>
            /// ConvenioConsultaPrecoERegras holds only IdConvenio, an int.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioConsultaPrecoERegrasDataTable() {
                // This exact string is the table's name in Tables and in XML.
                this.TableName = "ConvenioConsultaPrecoERegras";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioConsultaPrecoERegrasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            /// <summary>
            /// Casts Rows entries to ConvenioConsultaPrecoERegrasRow; an index outside 0 to Count -
            /// 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioConsultaPrecoERegrasRow this[int index] {
                get {
                    return ((ConvenioConsultaPrecoERegrasRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Structure only: the copy has the IdConvenio column and no rows.
                ConvenioConsultaPrecoERegrasDataTable cln = ((ConvenioConsultaPrecoERegrasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioConsultaPrecoERegrasDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvenioConsultaPrecoERegrasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioConsultaPrecoERegrasRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioConsultaPrecoERegras.
        /// </summary>
        public partial class ConvenioConsultaPrecoERegrasRow : global::System.Data.DataRow {
            
            private ConvenioConsultaPrecoERegrasDataTable tableConvenioConsultaPrecoERegras;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioConsultaPrecoERegrasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast cannot fail, because only this table's NewRowFromBuilder creates this
                // row type.
                this.tableConvenioConsultaPrecoERegras = ((ConvenioConsultaPrecoERegrasDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvParticularPlanoPadrao: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvParticularPlanoPadraoDataTable : global::System.Data.TypedTableBase<ConvParticularPlanoPadraoRow> {
            
            /// <summary>
            /// ConvParticularPlanoPadrao holds only IdConvenio, an int like the other IdConvenio
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvParticularPlanoPadraoDataTable() {
                // The name is set before the column is created, the same order as in every table
                // here.
                this.TableName = "ConvParticularPlanoPadrao";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvParticularPlanoPadraoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the column field by name after the base constructor restores the table.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdConvenioColumn {
                get {
                    return this.columnIdConvenio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvParticularPlanoPadraoRow this[int index] {
                get {
                    return ((ConvParticularPlanoPadraoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because CreateInstance returns
                // ConvParticularPlanoPadraoDataTable.
                ConvParticularPlanoPadraoDataTable cln = ((ConvParticularPlanoPadraoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvParticularPlanoPadraoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdConvenio = base.Columns["IdConvenio"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Only creator of ConvParticularPlanoPadraoRow.
                return new ConvParticularPlanoPadraoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvParticularPlanoPadraoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvParticularPlanoPadrao.
        /// </summary>
        public partial class ConvParticularPlanoPadraoRow : global::System.Data.DataRow {
            
            private ConvParticularPlanoPadraoDataTable tableConvParticularPlanoPadrao;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvParticularPlanoPadraoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConvParticularPlanoPadrao = ((ConvParticularPlanoPadraoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela TipoAtendimento: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class TipoAtendimentoDataTable : global::System.Data.TypedTableBase<TipoAtendimentoRow> {
            
            /// <summary>
            /// TipoAtendimento's single column is an int IdTipoAtendimento, matching the type used
            /// in ConvenioPlano and ConvenioPlanoTipoAtendimento.
            /// </summary>
            private global::System.Data.DataColumn columnIdTipoAtendimento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TipoAtendimentoDataTable() {
                // Table name used for lookups in the dataset and for XML.
                this.TableName = "TipoAtendimento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TipoAtendimentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores the single column field by name; if the column is absent, the field is
                // null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdTipoAtendimentoColumn {
                get {
                    return this.columnIdTipoAtendimento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TipoAtendimentoRow this[int index] {
                get {
                    return ((TipoAtendimentoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Copies the one-column schema, and InitVars then rebinds the copy's field.
                TipoAtendimentoDataTable cln = ((TipoAtendimentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TipoAtendimentoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdTipoAtendimento = base.Columns["IdTipoAtendimento"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Stored int column at position 0.
                this.columnIdTipoAtendimento = new global::System.Data.DataColumn("IdTipoAtendimento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTipoAtendimento);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every TipoAtendimento row is created here as a TipoAtendimentoRow.
                return new TipoAtendimentoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TipoAtendimentoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de TipoAtendimento.
        /// </summary>
        public partial class TipoAtendimentoRow : global::System.Data.DataRow {
            
            private TipoAtendimentoDataTable tableTipoAtendimento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TipoAtendimentoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTipoAtendimento = ((TipoAtendimentoDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Tabela ConvenioPlanoTipoAtendimento: as colunas que as relações do conjunto e as telas usam.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioPlanoTipoAtendimentoDataTable : global::System.Data.TypedTableBase<ConvenioPlanoTipoAtendimentoRow> {
            
            /// <summary>
            /// ConvenioPlanoTipoAtendimento pairs a short IdPlano with an int IdTipoAtendimento,
            /// the same types ConvenioPlano gives these columns.
            /// </summary>
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnIdTipoAtendimento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoTipoAtendimentoDataTable() {
                // Name first, then both columns inside BeginInit and EndInit.
                this.TableName = "ConvenioPlanoTipoAtendimento";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioPlanoTipoAtendimentoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds both column fields after deserialization; any column absent from the
                // stream leaves its field null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdTipoAtendimentoColumn {
                get {
                    return this.columnIdTipoAtendimento;
                }
            }
            
            /// <summary>
            /// For example, [0] returns the first row as a ConvenioPlanoTipoAtendimentoRow, and on
            /// an empty table it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioPlanoTipoAtendimentoRow this[int index] {
                get {
                    return ((ConvenioPlanoTipoAtendimentoRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The clone has both columns but none of the rows.
                ConvenioPlanoTipoAtendimentoDataTable cln = ((ConvenioPlanoTipoAtendimentoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConvenioPlanoTipoAtendimentoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names must match InitClass exactly, because that is how both fields are
                // found again.
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnIdTipoAtendimento = base.Columns["IdTipoAtendimento"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdPlano goes to position 0 as a short and IdTipoAtendimento to position 1 as an
                // int. Keep these types equal to the other tables, because relations require
                // matching column types.
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                this.columnIdTipoAtendimento = new global::System.Data.DataColumn("IdTipoAtendimento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTipoAtendimento);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Only creator of ConvenioPlanoTipoAtendimentoRow, which is why the indexer's cast
                // always succeeds.
                return new ConvenioPlanoTipoAtendimentoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConvenioPlanoTipoAtendimentoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioPlanoTipoAtendimento.
        /// </summary>
        public partial class ConvenioPlanoTipoAtendimentoRow : global::System.Data.DataRow {
            
            private ConvenioPlanoTipoAtendimentoDataTable tableConvenioPlanoTipoAtendimento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioPlanoTipoAtendimentoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed owner once; the cast succeeds because this table created the
                // row.
                this.tableConvenioPlanoTipoAtendimento = ((ConvenioPlanoTipoAtendimentoDataTable)(this.Table));
            }
            
        }
        
    }
}
#pragma warning restore 1591
