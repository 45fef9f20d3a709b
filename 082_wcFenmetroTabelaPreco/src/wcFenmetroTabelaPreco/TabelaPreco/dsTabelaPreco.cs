/*
 * Builds the typed DataSet that carries price tables together with their exam, particularity,
 * surcharge and input rows, as five DataTables added in a fixed order by InitClass. No
 * DataRelation links the tables. Child rows point at a Tabela row only through a matching short
 * IdTabela, and callers must keep that value consistent themselves. Tabela, the particularity
 * table and TabelaExameAcrescimo each have an auto-incrementing primary key that starts at -1 and
 * counts down, so rows created locally get negative identifiers. After deserialization or Clone,
 * InitVars rebinds every cached table and column field by name, and the typed row properties read
 * values with plain casts.
 */
#pragma warning disable 1591
namespace wcFenmetroTabelaPreco.TabelaPreco {
    
    
    /// <summary>
    /// DataSet tipado do serviço TabelaPreco: as tabelas de preço, os exames de cada tabela, suas particularidades por convênio/plano, os acréscimos e os insumos.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsTabelaPreco")]
    public partial class dsTabelaPreco : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached references to the five tables. InitClass sets them when it builds the schema, and
        /// InitVars resets them from Tables by name. A field is left null when its table is absent.
        /// </summary>
        private TabelaDataTable tableTabela;
        
        private TabelaExameDataTable tableTabelaExame;
        
        private TabelaExameParticularidadeJoinConvenioPlanoDataTable tableTabelaExameParticularidadeJoinConvenioPlano;
        
        private TabelaExameAcrescimoDataTable tableTabelaExameAcrescimo;
        
        private TabelaInsumoDataTable tableTabelaInsumo;
        
        /// <summary>
        /// Wraps schema construction in BeginInit and EndInit, so all five tables and their
        /// constraints are added as one initialization step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsTabelaPreco() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization path: the base constructor restores the tables, and InitVars then binds
        /// the five fields to them by name instead of creating new tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsTabelaPreco(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so the value is only current
        /// after InitClass or InitVars has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TabelaDataTable Tabela {
            get {
                return this.tableTabela;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TabelaExameDataTable TabelaExame {
            get {
                return this.tableTabelaExame;
            }
        }
        
        /// <summary>
        /// The property carries the long class name, but the table inside the DataSet is called
        /// TabelaExameParticularidade. Code that indexes Tables by name, or reads the DataSet as
        /// XML, must use that shorter name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TabelaExameParticularidadeJoinConvenioPlanoDataTable TabelaExameParticularidadeJoinConvenioPlano {
            get {
                return this.tableTabelaExameParticularidadeJoinConvenioPlano;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TabelaExameAcrescimoDataTable TabelaExameAcrescimo {
            get {
                return this.tableTabelaExameAcrescimo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TabelaInsumoDataTable TabelaInsumo {
            get {
                return this.tableTabelaInsumo;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new dsTabelaPreco. InitVars then repoints all five
        /// fields at the tables the copy holds, so the clone's properties return the clone's own
        /// tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsTabelaPreco cln = ((dsTabelaPreco)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Every lookup uses a TableName. A missing table leaves its field null and skips its
        /// column rebinding instead of throwing, so a later property access returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableTabela = ((TabelaDataTable)(base.Tables["Tabela"]));
            if ((this.tableTabela != null)) {
                this.tableTabela.InitVars();
            }
            this.tableTabelaExame = ((TabelaExameDataTable)(base.Tables["TabelaExame"]));
            if ((this.tableTabelaExame != null)) {
                this.tableTabelaExame.InitVars();
            }
            // The lookup key is the TableName set in the table's constructor, not the class name.
            // If the two strings ever differ, this field stays null after Clone or
            // deserialization.
            this.tableTabelaExameParticularidadeJoinConvenioPlano = ((TabelaExameParticularidadeJoinConvenioPlanoDataTable)(base.Tables["TabelaExameParticularidade"]));
            if ((this.tableTabelaExameParticularidadeJoinConvenioPlano != null)) {
                this.tableTabelaExameParticularidadeJoinConvenioPlano.InitVars();
            }
            this.tableTabelaExameAcrescimo = ((TabelaExameAcrescimoDataTable)(base.Tables["TabelaExameAcrescimo"]));
            if ((this.tableTabelaExameAcrescimo != null)) {
                this.tableTabelaExameAcrescimo.InitVars();
            }
            this.tableTabelaInsumo = ((TabelaInsumoDataTable)(base.Tables["TabelaInsumo"]));
            if ((this.tableTabelaInsumo != null)) {
                this.tableTabelaInsumo.InitVars();
            }
        }
        
        /// <summary>
        /// With EnforceConstraints true, the three primary keys declared below are checked as rows
        /// are added or changed. A duplicate key then throws ConstraintException. No DataRelation
        /// is added, so deleting a Tabela row leaves its exams, particularities, surcharges and
        /// inputs untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsTabelaPreco";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsTabelaPreco.xsd";
            this.EnforceConstraints = true;
            // The order of these Add calls sets the index order in Tables: Tabela is 0,
            // TabelaExame 1, TabelaExameParticularidade 2, TabelaExameAcrescimo 3 and TabelaInsumo
            // 4.
            this.tableTabela = new TabelaDataTable();
            base.Tables.Add(this.tableTabela);
            this.tableTabelaExame = new TabelaExameDataTable();
            base.Tables.Add(this.tableTabelaExame);
            this.tableTabelaExameParticularidadeJoinConvenioPlano = new TabelaExameParticularidadeJoinConvenioPlanoDataTable();
            base.Tables.Add(this.tableTabelaExameParticularidadeJoinConvenioPlano);
            this.tableTabelaExameAcrescimo = new TabelaExameAcrescimoDataTable();
            base.Tables.Add(this.tableTabelaExameAcrescimo);
            this.tableTabelaInsumo = new TabelaInsumoDataTable();
            base.Tables.Add(this.tableTabelaInsumo);
        }
        
        /// <summary>
        /// As tabelas de preço: código TISS, nome, descrição, se é de preço/TISS (S/N), tipo (E/I/T) e status (A/I); os *Ext são os textos que o grid mostra e Acao (I/A) diz ao UpdateTabela se inclui ou altera.
        /// </summary>
        [global::System.Serializable()]
        public partial class TabelaDataTable : global::System.Data.TypedTableBase<TabelaRow> {
            
            /// <summary>
            /// IdTabela is the key column: a short that is non-null, unique, and auto-incremented
            /// downward from -1. The other eleven columns are nullable strings.
            /// </summary>
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnCodTISS;
            
            private global::System.Data.DataColumn columnTabela;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnTabelaPreco;
            
            private global::System.Data.DataColumn columnTabelaTISS;
            
            private global::System.Data.DataColumn columnTipo;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnTabelaPrecoExt;
            
            private global::System.Data.DataColumn columnTabelaTISSExt;
            
            private global::System.Data.DataColumn columnTipoExt;
            
            /// <summary>
            /// Acao is an unchecked nullable string, so any value stored in it passes through the
            /// table unchanged.
            /// </summary>
            private global::System.Data.DataColumn columnAcao;
            
            /// <summary>
            /// TableName is set before InitClass because dsTabelaPreco.InitVars finds this table by
            /// exactly that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaDataTable() {
                this.TableName = "Tabela";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the twelve columns, and InitVars rebinds the
            /// column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TabelaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Reports Rows.Count. This includes rows marked Deleted, which stay in Rows until
            /// AcceptChanges removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access into Rows. An index outside 0 to Count-1 throws
            /// IndexOutOfRangeException. The cast always holds because this table builds every row
            /// through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaRow this[int index] {
                get {
                    return ((TabelaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds the row to Rows. With constraints enforced, a row whose IdTabela already exists
            /// throws ConstraintException, and a row that already belongs to a table throws
            /// ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTabelaRow(TabelaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema and its IdTabela taken from the
            /// auto-increment sequence. The row is not in the table until AddTabelaRow is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaRow NewTabelaRow() {
                return ((TabelaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the twelve column fields at the
            /// copy's own columns, so its rows read the right columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabelaDataTable cln = ((TabelaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives DataTable a TabelaDataTable whenever it needs a new instance of this type,
            /// such as during Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabelaDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by column name. A name missing from Columns leaves its
            /// field null, and the row property that uses that field then fails when read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnCodTISS = base.Columns["CodTISS"];
                this.columnTabela = base.Columns["Tabela"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnTabelaPreco = base.Columns["TabelaPreco"];
                this.columnTabelaTISS = base.Columns["TabelaTISS"];
                this.columnTipo = base.Columns["Tipo"];
                this.columnStatus = base.Columns["Status"];
                this.columnTabelaPrecoExt = base.Columns["TabelaPrecoExt"];
                this.columnTabelaTISSExt = base.Columns["TabelaTISSExt"];
                this.columnTipoExt = base.Columns["TipoExt"];
                this.columnAcao = base.Columns["Acao"];
            }
            
            /// <summary>
            /// Column order here is also the order of ItemArray: IdTabela at index 0, through Acao
            /// at index 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnCodTISS = new global::System.Data.DataColumn("CodTISS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodTISS);
                this.columnTabela = new global::System.Data.DataColumn("Tabela", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabela);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnTabelaPreco = new global::System.Data.DataColumn("TabelaPreco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabelaPreco);
                this.columnTabelaTISS = new global::System.Data.DataColumn("TabelaTISS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabelaTISS);
                this.columnTipo = new global::System.Data.DataColumn("Tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnTabelaPrecoExt = new global::System.Data.DataColumn("TabelaPrecoExt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabelaPrecoExt);
                this.columnTabelaTISSExt = new global::System.Data.DataColumn("TabelaTISSExt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabelaTISSExt);
                this.columnTipoExt = new global::System.Data.DataColumn("TipoExt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoExt);
                this.columnAcao = new global::System.Data.DataColumn("Acao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcao);
                // Constraint1 is created with isPrimaryKey true, which makes IdTabela the table's
                // PrimaryKey, so Rows.Find with a short locates a row by it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdTabela}, true));
                // A seed of -1 and a step of -1 give successive new rows -1, -2, -3 and so on.
                // This keeps locally created keys apart from any positive keys loaded into the
                // table.
                this.columnIdTabela.AutoIncrement = true;
                this.columnIdTabela.AutoIncrementSeed = -1;
                this.columnIdTabela.AutoIncrementStep = -1;
                // A row whose IdTabela is null cannot be added while constraints are enforced.
                this.columnIdTabela.AllowDBNull = false;
                this.columnIdTabela.Unique = true;
            }
            
            /// <summary>
            /// Makes every row this table creates a TabelaRow, which the typed indexer and
            /// NewTabelaRow rely on when they cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabelaRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use for the row arrays it builds, such as the
            /// results of Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaRow);
            }
            
            /// <summary>
            /// Internal column accessors give TabelaRow direct column references, so each property
            /// read or write skips a lookup by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn IdTabelaColumn {
                get {
                    return this.columnIdTabela;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn CodTISSColumn {
                get {
                    return this.columnCodTISS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TabelaColumn {
                get {
                    return this.columnTabela;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn DescricaoColumn {
                get {
                    return this.columnDescricao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TabelaPrecoColumn {
                get {
                    return this.columnTabelaPreco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TabelaTISSColumn {
                get {
                    return this.columnTabelaTISS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TipoColumn {
                get {
                    return this.columnTipo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TabelaPrecoExtColumn {
                get {
                    return this.columnTabelaPrecoExt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TabelaTISSExtColumn {
                get {
                    return this.columnTabelaTISSExt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn TipoExtColumn {
                get {
                    return this.columnTipoExt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn AcaoColumn {
                get {
                    return this.columnAcao;
                }
            }
        }
        
        /// <summary>
        /// Uma linha de Tabela.
        /// </summary>
        public partial class TabelaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached when the row is built. Only this table's NewRowFromBuilder
            /// creates TabelaRow, so the cast in the constructor holds.
            /// </summary>
            private TabelaDataTable tableTabela;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabelaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTabela = ((TabelaDataTable)(this.Table));
            }
            
            /// <summary>
            /// While the row is in the table, the setter is checked against the primary key, so
            /// assigning an IdTabela another row already has throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdTabela {
                get {
                    return ((short)(this[this.tableTabela.IdTabelaColumn]));
                }
                set {
                    this[this.tableTabela.IdTabelaColumn] = value;
                }
            }
            
            /// <summary>
            /// Like every string property in this class, the getter casts the stored object
            /// directly. A DBNull value therefore throws InvalidCastException instead of returning
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodTISS {
                get {
                    return ((string)(this[this.tableTabela.CodTISSColumn]));
                }
                set {
                    this[this.tableTabela.CodTISSColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the Tabela column of this row, which is separate from the DataSet's
            /// Tabela property of the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tabela {
                get {
                    return ((string)(this[this.tableTabela.TabelaColumn]));
                }
                set {
                    this[this.tableTabela.TabelaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    return ((string)(this[this.tableTabela.DescricaoColumn]));
                }
                set {
                    this[this.tableTabela.DescricaoColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the raw value, and TabelaPrecoExt holds its display text. The table does not
            /// keep the two in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TabelaPreco {
                get {
                    return ((string)(this[this.tableTabela.TabelaPrecoColumn]));
                }
                set {
                    this[this.tableTabela.TabelaPrecoColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the raw value, with its display text in TabelaTISSExt. Nothing here derives
            /// one from the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TabelaTISS {
                get {
                    return ((string)(this[this.tableTabela.TabelaTISSColumn]));
                }
                set {
                    this[this.tableTabela.TabelaTISSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipo {
                get {
                    return ((string)(this[this.tableTabela.TipoColumn]));
                }
                set {
                    this[this.tableTabela.TipoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unchecked string: the table accepts any status text, not only the codes the summary
            /// names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    return ((string)(this[this.tableTabela.StatusColumn]));
                }
                set {
                    this[this.tableTabela.StatusColumn] = value;
                }
            }
            
            /// <summary>
            /// One of only two string columns in this row with a SetXNull method. After
            /// SetTabelaPrecoExtNull, reading this property throws InvalidCastException, so check
            /// IsNull("TabelaPrecoExt") first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TabelaPrecoExt {
                get {
                    return ((string)(this[this.tableTabela.TabelaPrecoExtColumn]));
                }
                set {
                    this[this.tableTabela.TabelaPrecoExtColumn] = value;
                }
            }
            
            /// <summary>
            /// Stores DBNull, the marker DataRow uses for a missing value, rather than an empty
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTabelaPrecoExtNull() {
                this[this.tableTabela.TabelaPrecoExtColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Display text for TabelaTISS. It follows the same rule as TabelaPrecoExt: read it
            /// only when IsNull("TabelaTISSExt") is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TabelaTISSExt {
                get {
                    return ((string)(this[this.tableTabela.TabelaTISSExtColumn]));
                }
                set {
                    this[this.tableTabela.TabelaTISSExtColumn] = value;
                }
            }
            
            /// <summary>
            /// Clears the display text by storing DBNull, which makes the getter above throw until
            /// a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTabelaTISSExtNull() {
                this[this.tableTabela.TabelaTISSExtColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Display text for Tipo. It has no SetXNull method, and a DBNull value still makes the
            /// getter throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TipoExt {
                get {
                    return ((string)(this[this.tableTabela.TipoExtColumn]));
                }
                set {
                    this[this.tableTabela.TipoExtColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as a plain string. A row whose Acao was never set holds DBNull, so the getter
            /// throws for that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Acao {
                get {
                    return ((string)(this[this.tableTabela.AcaoColumn]));
                }
                set {
                    this[this.tableTabela.AcaoColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Um exame numa tabela: quantidade de CH, código (8 dígitos), a descrição do exame e a própria da tabela.
        /// </summary>
        [global::System.Serializable()]
        public partial class TabelaExameDataTable : global::System.Data.TypedTableBase<TabelaExameRow> {
            
            /// <summary>
            /// This table has no key or unique constraint, so the same IdTabela and IdExame pair
            /// can appear more than once, and nothing ties IdTabela to a row in Tabela.
            /// </summary>
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnIdExame;
            
            /// <summary>
            /// QtdeCH is a decimal, so fractional quantities keep their exact value. Descricao and
            /// DescricaoExame are separate columns that the table never compares.
            /// </summary>
            private global::System.Data.DataColumn columnQtdeCH;
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnDescricaoExame;
            
            /// <summary>
            /// TableName must remain TabelaExame for dsTabelaPreco.InitVars to find this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaExameDataTable() {
                this.TableName = "TabelaExame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the six columns, and InitVars rebinds the column
            /// fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TabelaExameDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the column fields at the copy's
            /// own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabelaExameDataTable cln = ((TabelaExameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies typed as TabelaExameDataTable when DataTable creates a new instance, as
            /// during Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabelaExameDataTable();
            }
            
            /// <summary>
            /// Rebinds the six column fields by name. A missing name leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnIdExame = base.Columns["IdExame"];
                this.columnQtdeCH = base.Columns["QtdeCH"];
                this.columnCodigo = base.Columns["Codigo"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnDescricaoExame = base.Columns["DescricaoExame"];
            }
            
            /// <summary>
            /// All six columns are nullable and none is auto-incremented. IdTabela and IdExame are
            /// shorts, so their values must fit in -32768 to 32767, and a larger number assigned
            /// through the indexer fails conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
                this.columnQtdeCH = new global::System.Data.DataColumn("QtdeCH", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtdeCH);
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnDescricaoExame = new global::System.Data.DataColumn("DescricaoExame", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricaoExame);
            }
            
            /// <summary>
            /// Makes every row this table creates a TabelaExameRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabelaExameRow(builder);
            }
            
            /// <summary>
            /// Reports TabelaExameRow as the row type for the arrays DataTable builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaExameRow);
            }
            
            /// <summary>
            /// Internal accessors let TabelaExameRow reach its columns without a lookup by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn IdTabelaColumn {
                get {
                    return this.columnIdTabela;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn IdExameColumn {
                get {
                    return this.columnIdExame;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn QtdeCHColumn {
                get {
                    return this.columnQtdeCH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn DescricaoColumn {
                get {
                    return this.columnDescricao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn DescricaoExameColumn {
                get {
                    return this.columnDescricaoExame;
                }
            }
        }
        
        /// <summary>
        /// Uma linha de TabelaExame.
        /// </summary>
        public partial class TabelaExameRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached when the row is built. Only this table's NewRowFromBuilder
            /// creates these rows.
            /// </summary>
            private TabelaExameDataTable tableTabelaExame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabelaExameRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTabelaExame = ((TabelaExameDataTable)(this.Table));
            }
            
            /// <summary>
            /// Cast straight to short, so a null IdTabela throws InvalidCastException. The setter
            /// accepts any short without checking that a matching Tabela row exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdTabela {
                get {
                    return ((short)(this[this.tableTabelaExame.IdTabelaColumn]));
                }
                set {
                    this[this.tableTabelaExame.IdTabelaColumn] = value;
                }
            }
            
            /// <summary>
            /// The same cast rule applies: an unset IdExame holds DBNull, and reading it throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdExame {
                get {
                    return ((short)(this[this.tableTabelaExame.IdExameColumn]));
                }
                set {
                    this[this.tableTabelaExame.IdExameColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal cast. Reading a row whose QtdeCH is null throws InvalidCastException, and no
            /// SetXNull method exists to clear it deliberately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtdeCH {
                get {
                    return ((decimal)(this[this.tableTabelaExame.QtdeCHColumn]));
                }
                set {
                    this[this.tableTabelaExame.QtdeCHColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as an unchecked string: the table does not enforce a length or a digits-only
            /// format.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Codigo {
                get {
                    return ((string)(this[this.tableTabelaExame.CodigoColumn]));
                }
                set {
                    this[this.tableTabelaExame.CodigoColumn] = value;
                }
            }
            
            /// <summary>
            /// This table's own description, kept apart from DescricaoExame. Writing one leaves the
            /// other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    return ((string)(this[this.tableTabelaExame.DescricaoColumn]));
                }
                set {
                    this[this.tableTabelaExame.DescricaoColumn] = value;
                }
            }
            
            /// <summary>
            /// Read with a plain string cast, so a row loaded without this column's value throws
            /// InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DescricaoExame {
                get {
                    return ((string)(this[this.tableTabelaExame.DescricaoExameColumn]));
                }
                set {
                    this[this.tableTabelaExame.DescricaoExameColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// As particularidades de um exame na tabela por convênio/plano (ou profissional): a quantidade de CH e/ou o código próprios.
        /// </summary>
        [global::System.Serializable()]
        public partial class TabelaExameParticularidadeJoinConvenioPlanoDataTable : global::System.Data.TypedTableBase<TabelaExameParticularidadeJoinConvenioPlanoRow> {
            
            /// <summary>
            /// IdParticularidade is the key: an int, non-null, unique, and auto-incremented
            /// downward from -1.
            /// </summary>
            private global::System.Data.DataColumn columnIdParticularidade;
            
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnIdExame;
            
            /// <summary>
            /// The identifier columns have mixed types: IdConvenio and IdProfissional are ints,
            /// while IdTabela, IdExame and IdPlano are shorts. Values copied between them must
            /// respect the narrower range.
            /// </summary>
            private global::System.Data.DataColumn columnIdConvenio;
            
            private global::System.Data.DataColumn columnIdPlano;
            
            private global::System.Data.DataColumn columnPlano;
            
            private global::System.Data.DataColumn columnQtdeCH;
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnIdProfissional;
            
            /// <summary>
            /// TableName is TabelaExameParticularidade, not the class name, and
            /// dsTabelaPreco.InitVars depends on that exact string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaExameParticularidadeJoinConvenioPlanoDataTable() {
                this.TableName = "TabelaExameParticularidade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the nine columns, and InitVars rebinds all nine
            /// column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TabelaExameParticularidadeJoinConvenioPlanoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the nine column fields at the
            /// copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabelaExameParticularidadeJoinConvenioPlanoDataTable cln = ((TabelaExameParticularidadeJoinConvenioPlanoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies typed as this class when DataTable creates a new instance, as during
            /// Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabelaExameParticularidadeJoinConvenioPlanoDataTable();
            }
            
            /// <summary>
            /// Rebinds all nine fields by name, even though only IdPlano and Plano are exposed to
            /// the row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdParticularidade = base.Columns["IdParticularidade"];
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnIdExame = base.Columns["IdExame"];
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnIdPlano = base.Columns["IdPlano"];
                this.columnPlano = base.Columns["Plano"];
                this.columnQtdeCH = base.Columns["QtdeCH"];
                this.columnCodigo = base.Columns["Codigo"];
                this.columnIdProfissional = base.Columns["IdProfissional"];
            }
            
            /// <summary>
            /// Only IdParticularidade carries a constraint. The convenio, plan and professional
            /// columns all accept null, so a row may leave any of them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdParticularidade = new global::System.Data.DataColumn("IdParticularidade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdParticularidade);
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnIdPlano = new global::System.Data.DataColumn("IdPlano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPlano);
                this.columnPlano = new global::System.Data.DataColumn("Plano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlano);
                this.columnQtdeCH = new global::System.Data.DataColumn("QtdeCH", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtdeCH);
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnIdProfissional = new global::System.Data.DataColumn("IdProfissional", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdProfissional);
                // Constraint1 is created with isPrimaryKey true, which makes IdParticularidade the
                // PrimaryKey, so Rows.Find with an int locates a row.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdParticularidade}, true));
                // A seed of -1 and a step of -1 number new rows -1, -2, -3 and so on. This keeps
                // local rows apart from positive identifiers loaded into the table.
                this.columnIdParticularidade.AutoIncrement = true;
                this.columnIdParticularidade.AutoIncrementSeed = -1;
                this.columnIdParticularidade.AutoIncrementStep = -1;
                this.columnIdParticularidade.AllowDBNull = false;
                this.columnIdParticularidade.Unique = true;
            }
            
            /// <summary>
            /// Makes every row this table creates a TabelaExameParticularidadeJoinConvenioPlanoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabelaExameParticularidadeJoinConvenioPlanoRow(builder);
            }
            
            /// <summary>
            /// Reports the row type for the arrays DataTable builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaExameParticularidadeJoinConvenioPlanoRow);
            }
            
            /// <summary>
            /// Only IdPlano and Plano have internal column accessors. The row reads the other seven
            /// columns only through the DataRow indexer by name, for example row["IdConvenio"].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn IdPlanoColumn {
                get {
                    return this.columnIdPlano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn PlanoColumn {
                get {
                    return this.columnPlano;
                }
            }
        }
        
        /// <summary>
        /// Uma linha de TabelaExameParticularidade.
        /// </summary>
        public partial class TabelaExameParticularidadeJoinConvenioPlanoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached when the row is built. The property getters below use it to
            /// reach their columns.
            /// </summary>
            private TabelaExameParticularidadeJoinConvenioPlanoDataTable tableTabelaExameParticularidadeJoinConvenioPlano;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabelaExameParticularidadeJoinConvenioPlanoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTabelaExameParticularidadeJoinConvenioPlano = ((TabelaExameParticularidadeJoinConvenioPlanoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Cast to short. After SetIdPlanoNull, or when the plan was never set, the getter
            /// throws InvalidCastException, so check IsNull("IdPlano") before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IdPlano {
                get {
                    return ((short)(this[this.tableTabelaExameParticularidadeJoinConvenioPlano.IdPlanoColumn]));
                }
                set {
                    this[this.tableTabelaExameParticularidadeJoinConvenioPlano.IdPlanoColumn] = value;
                }
            }
            
            /// <summary>
            /// Clears the plan by storing DBNull. Since IdPlano accepts null, this row then has no
            /// plan set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdPlanoNull() {
                this[this.tableTabelaExameParticularidadeJoinConvenioPlano.IdPlanoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Plain string cast. It has no SetXNull method, yet a DBNull value still makes the
            /// getter throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plano {
                get {
                    return ((string)(this[this.tableTabelaExameParticularidadeJoinConvenioPlano.PlanoColumn]));
                }
                set {
                    this[this.tableTabelaExameParticularidadeJoinConvenioPlano.PlanoColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Os acréscimos de um exame na tabela por convênio: código, complemento, valor em R$ (V) ou % (P) e o controle (domínio do indicador).
        /// </summary>
        [global::System.Serializable()]
        public partial class TabelaExameAcrescimoDataTable : global::System.Data.TypedTableBase<TabelaExameAcrescimoRow> {
            
            /// <summary>
            /// IdAcrescimo is the key: an int, non-null, unique, and auto-incremented downward from
            /// -1.
            /// </summary>
            private global::System.Data.DataColumn columnIdAcrescimo;
            
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnIdExame;
            
            private global::System.Data.DataColumn columnIdConvenio;
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnComplemento;
            
            /// <summary>
            /// Valor is a decimal. Nothing in the table relates it to TipoValor or checks what
            /// TipoValor contains.
            /// </summary>
            private global::System.Data.DataColumn columnValor;
            
            private global::System.Data.DataColumn columnTipoValor;
            
            /// <summary>
            /// Controle is an unchecked string. It is not tied to dsIpIndicador, which is a
            /// separate DataSet, so values missing from that table are still accepted.
            /// </summary>
            private global::System.Data.DataColumn columnControle;
            
            /// <summary>
            /// TableName must remain TabelaExameAcrescimo for dsTabelaPreco.InitVars to find this
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaExameAcrescimoDataTable() {
                this.TableName = "TabelaExameAcrescimo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the nine columns, and InitVars rebinds the column
            /// fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TabelaExameAcrescimoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the column fields at the copy's
            /// own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabelaExameAcrescimoDataTable cln = ((TabelaExameAcrescimoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies typed as TabelaExameAcrescimoDataTable when DataTable creates a new
            /// instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabelaExameAcrescimoDataTable();
            }
            
            /// <summary>
            /// Rebinds the nine column fields by name. A missing name leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdAcrescimo = base.Columns["IdAcrescimo"];
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnIdExame = base.Columns["IdExame"];
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnCodigo = base.Columns["Codigo"];
                this.columnComplemento = base.Columns["Complemento"];
                this.columnValor = base.Columns["Valor"];
                this.columnTipoValor = base.Columns["TipoValor"];
                this.columnControle = base.Columns["Controle"];
            }
            
            /// <summary>
            /// Apart from IdAcrescimo, every column is nullable, including IdTabela, IdExame and
            /// IdConvenio, so a surcharge row can exist without being linked to an exam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdAcrescimo = new global::System.Data.DataColumn("IdAcrescimo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdAcrescimo);
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnIdExame = new global::System.Data.DataColumn("IdExame", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdExame);
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnComplemento = new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplemento);
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
                this.columnTipoValor = new global::System.Data.DataColumn("TipoValor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoValor);
                this.columnControle = new global::System.Data.DataColumn("Controle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControle);
                // Constraint1 is created with isPrimaryKey true, which makes IdAcrescimo the
                // PrimaryKey, so a duplicate value throws ConstraintException when the row is
                // added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdAcrescimo}, true));
                // New surcharge rows are numbered -1, -2, -3 and so on, counting down from the
                // seed.
                this.columnIdAcrescimo.AutoIncrement = true;
                this.columnIdAcrescimo.AutoIncrementSeed = -1;
                this.columnIdAcrescimo.AutoIncrementStep = -1;
                this.columnIdAcrescimo.AllowDBNull = false;
                this.columnIdAcrescimo.Unique = true;
            }
            
            /// <summary>
            /// Makes every row this table creates a TabelaExameAcrescimoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabelaExameAcrescimoRow(builder);
            }
            
            /// <summary>
            /// Reports the row type for the arrays DataTable builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaExameAcrescimoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de TabelaExameAcrescimo.
        /// </summary>
        public partial class TabelaExameAcrescimoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row adds no members, so all nine columns are read and written through the
            /// DataRow indexer by name, for example row["Valor"].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabelaExameAcrescimoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Os insumos (materiais, medicamentos, taxas) de uma tabela: código e valor.
        /// </summary>
        [global::System.Serializable()]
        public partial class TabelaInsumoDataTable : global::System.Data.TypedTableBase<TabelaInsumoRow> {
            
            /// <summary>
            /// This table has no key or unique constraint, so an IdTabela and IdInsumo pair may
            /// repeat. IdInsumo is an int, while IdTabela is a short, matching Tabela.IdTabela.
            /// </summary>
            private global::System.Data.DataColumn columnIdTabela;
            
            private global::System.Data.DataColumn columnIdInsumo;
            
            private global::System.Data.DataColumn columnDescricaoInsumo;
            
            private global::System.Data.DataColumn columnCodigo;
            
            /// <summary>
            /// Valor is a decimal that can be null. Nothing here limits its sign or scale.
            /// </summary>
            private global::System.Data.DataColumn columnValor;
            
            /// <summary>
            /// TableName must remain TabelaInsumo for dsTabelaPreco.InitVars to find this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabelaInsumoDataTable() {
                this.TableName = "TabelaInsumo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization: the base restores the five columns, and InitVars rebinds the column
            /// fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TabelaInsumoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars repoints the five column fields at the
            /// copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabelaInsumoDataTable cln = ((TabelaInsumoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies typed as TabelaInsumoDataTable when DataTable creates a new instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabelaInsumoDataTable();
            }
            
            /// <summary>
            /// Rebinds the five column fields by name. A missing name leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdTabela = base.Columns["IdTabela"];
                this.columnIdInsumo = base.Columns["IdInsumo"];
                this.columnDescricaoInsumo = base.Columns["DescricaoInsumo"];
                this.columnCodigo = base.Columns["Codigo"];
                this.columnValor = base.Columns["Valor"];
            }
            
            /// <summary>
            /// Five nullable columns with no constraint or auto-increment, so every value,
            /// including the identifiers, must be supplied by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdTabela = new global::System.Data.DataColumn("IdTabela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTabela);
                this.columnIdInsumo = new global::System.Data.DataColumn("IdInsumo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdInsumo);
                this.columnDescricaoInsumo = new global::System.Data.DataColumn("DescricaoInsumo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricaoInsumo);
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnValor = new global::System.Data.DataColumn("Valor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor);
            }
            
            /// <summary>
            /// Makes every row this table creates a TabelaInsumoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabelaInsumoRow(builder);
            }
            
            /// <summary>
            /// Reports the row type for the arrays DataTable builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabelaInsumoRow);
            }
        }
        
        /// <summary>
        /// Uma linha de TabelaInsumo.
        /// </summary>
        public partial class TabelaInsumoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row adds no members, so all five columns are read and written through the
            /// DataRow indexer by name, for example row["Codigo"].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabelaInsumoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
#pragma warning restore 1591
