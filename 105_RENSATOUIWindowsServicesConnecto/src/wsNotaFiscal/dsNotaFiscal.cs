/*
 * Defines a typed DataSet with two tables, NotaFiscal and NotaFiscalItem. Each table builds its
 * own columns in InitClass, and the parameterless constructor adds both tables to the set. The
 * set's properties find the tables by name. Each table's overrides make NewRow, Clone and Copy
 * produce the typed row and table classes. The row properties read and write one column by name,
 * and they turn the cast failure on a DBNull cell into a StrongTypingException. The two tables
 * share no key or relation, so this set does not record which items belong to which nota.
 */
#pragma warning disable 1591
namespace RENSATO.UI.WindowsServices.Connector.wsNotaFiscal {
    
    
    /// <summary>
    /// DataSet tipado da nota fiscal que a tela de nova nota (073) passa ao NFEConnector: a nota
    /// (tomador, endereço, valores e impostos) e os seus itens. Nome e namespace iguais aos do
    /// DataSet da tela, para que o Merge copie as linhas nas mesmas tabelas.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsNotaFiscal")]
    public partial class dsNotaFiscal : global::System.Data.DataSet {
        
        /// <summary>
        /// Builds the empty set. BeginInit and EndInit bracket the setup, and each table arrives
        /// with its columns already created. The tables must be added under the names NotaFiscal
        /// and NotaFiscalItem, because the properties below look them up by exactly those strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsNotaFiscal() {
            this.BeginInit();
            this.DataSetName = "dsNotaFiscal";
            this.Prefix = "";
            // Written into the XML and schema this set produces, as the namespace of its elements.
            this.Namespace = "http://tempuri.org/dsNotaFiscal.xsd";
            // Constraint checking is on. However, the tables add only columns, with no keys,
            // unique constraints or relations, so there is nothing for it to reject among the rows
            // built here.
            this.EnforceConstraints = true;
            base.Tables.Add(new NotaFiscalDataTable());
            base.Tables.Add(new NotaFiscalItemDataTable());
            this.EndInit();
        }
        
        /// <summary>
        /// Runs when the set is deserialized. It passes false as the base's ConstructSchema
        /// argument and adds no tables itself, so the two table properties depend on the base
        /// having restored tables under those names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsNotaFiscal(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
        }
        
        /// <summary>
        /// Looks the table up by name on every call and casts it. If no table has that name the
        /// result is null; a plain DataTable stored under that name would fail the cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NotaFiscalDataTable NotaFiscal {
            get {
                return ((NotaFiscalDataTable)(base.Tables["NotaFiscal"]));
            }
        }
        
        /// <summary>
        /// Same lookup as NotaFiscal, using the name NotaFiscalItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NotaFiscalItemDataTable NotaFiscalItem {
            get {
                return ((NotaFiscalItemDataTable)(base.Tables["NotaFiscalItem"]));
            }
        }
        
        /// <summary>
        /// A nota: tomador (nome, documento, endereço, e-mail), clínica, portador, valores e impostos.
        /// </summary>
        [global::System.Serializable()]
        public partial class NotaFiscalDataTable : global::System.Data.TypedTableBase<NotaFiscalRow> {
            
            /// <summary>
            /// The name set here is the key that dsNotaFiscal.NotaFiscal uses to find this table,
            /// so renaming one means renaming the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotaFiscalDataTable() {
                this.TableName = "NotaFiscal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Rebuilds the table from serialized data through the base constructor. InitClass is
            /// not called here, so the columns come only from what was serialized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected NotaFiscalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
            }
            
            /// <summary>
            /// Indexes by position in Rows order. The cast to NotaFiscalRow holds for every row
            /// created through NewRowFromBuilder. An index past Rows.Count - 1 throws; for example,
            /// index 2 throws on a table with two rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotaFiscalRow this[int index] {
                get {
                    return ((NotaFiscalRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The base calls this when it needs a new table of the same type, as in Clone and
            /// Copy, so those copies stay NotaFiscalDataTable instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NotaFiscalDataTable();
            }
            
            /// <summary>
            /// Adds the 28 columns in a fixed order, which is also the order of ItemArray and of
            /// the elements in written XML. No column sets a default value, so every cell of a new
            /// row is DBNull until it is assigned. MappingType.Element writes each column as a
            /// child element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("IdNFiscal", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IdPortador", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DataRegistro", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DataEmissao", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element));
                // Document numbers and CEP are kept as strings, so leading zeros survive. The
                // table checks neither their digits nor their length.
                base.Columns.Add(new global::System.Data.DataColumn("CNPJ_CPF", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IM", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Endereco", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EnderecoNumero", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Complemento", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Bairro", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CEP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Cidade", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("UF", typeof(string), null, global::System.Data.MappingType.Element));
                // Plain text column: the table accepts any string here, so the allowed values are
                // only those that the writing code uses.
                base.Columns.Add(new global::System.Data.DataColumn("StDistribuido", typeof(string), null, global::System.Data.MappingType.Element));
                // The columns from PercISSQN to VlOutros are all decimal. Nothing in this set
                // computes one of them from another, so any agreement between rate, base and tax
                // values depends on the code that fills the row.
                base.Columns.Add(new global::System.Data.DataColumn("PercISSQN", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlBruto", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlBase", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlBaseCOFINS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlISSQN", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlIRRF", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlPIS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlCOFINS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlCSLL", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VlOutros", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
            
            /// <summary>
            /// NewRow calls this to construct each row, which is why NotaFiscalRow's constructor
            /// can stay internal. A row made this way stays detached until it is passed to
            /// Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NotaFiscalRow(builder);
            }
            
            /// <summary>
            /// Names the row class that the base uses when it creates row arrays for this table, so
            /// those arrays hold NotaFiscalRow elements.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NotaFiscalRow);
            }
        }
        
        /// <summary>
        /// Uma linha de NotaFiscal.
        /// </summary>
        public partial class NotaFiscalRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reachable only through the table's NewRowFromBuilder, so callers create rows with
            /// NotaFiscal.NewRow(), cast the result, fill it and then add it with Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotaFiscalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            /// <summary>
            /// Reads the cell by column name and unboxes it. A cell that is still DBNull fails the
            /// cast, for example on a fresh row before IdClinica is assigned, and the error is
            /// rethrown as StrongTypingException with the cast error inside. The setter stores an
            /// int and cannot write DBNull; clearing the cell takes row["IdClinica"] =
            /// DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdClinica {
                get {
                    try {
                        return ((int)(this["IdClinica"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and table so the unset field is easy to
                        // identify. Every getter below follows this same pattern.
                        throw new global::System.Data.StrongTypingException("The value for column \'IdClinica\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["IdClinica"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdPortador {
                get {
                    try {
                        return ((int)(this["IdPortador"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPortador\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["IdPortador"] = value;
                }
            }
            
            /// <summary>
            /// An unset DataRegistro throws rather than returning DateTime.MinValue, so check
            /// IsNull("DataRegistro") first when the date may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DataRegistro {
                get {
                    try {
                        return ((global::System.DateTime)(this["DataRegistro"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataRegistro\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["DataRegistro"] = value;
                }
            }
            
            /// <summary>
            /// String getters fail in the same way, because DBNull cannot be cast to string. An
            /// unset Nome therefore throws instead of returning null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this["Nome"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["Nome"] = value;
                }
            }
            
            /// <summary>
            /// Any string is accepted, and its punctuation and length are not validated here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CNPJ_CPF {
                get {
                    try {
                        return ((string)(this["CNPJ_CPF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNPJ_CPF\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["CNPJ_CPF"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StDistribuido {
                get {
                    try {
                        return ((string)(this["StDistribuido"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StDistribuido\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["StDistribuido"] = value;
                }
            }
            
            /// <summary>
            /// Unboxes exactly to decimal. A number assigned through the indexer as another numeric
            /// type, such as the double 5.0, is converted by the decimal column when it is stored,
            /// so this read still succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PercISSQN {
                get {
                    try {
                        return ((decimal)(this["PercISSQN"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercISSQN\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["PercISSQN"] = value;
                }
            }
            
            /// <summary>
            /// Nothing ties VlBruto to the sum of the item rows' Valor. Keeping the two consistent
            /// is left to the code that fills the set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlBruto {
                get {
                    try {
                        return ((decimal)(this["VlBruto"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlBruto\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlBruto"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlBase {
                get {
                    try {
                        return ((decimal)(this["VlBase"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlBase\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlBase"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlBaseCOFINS {
                get {
                    try {
                        return ((decimal)(this["VlBaseCOFINS"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlBaseCOFINS\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlBaseCOFINS"] = value;
                }
            }
            
            /// <summary>
            /// Not derived from PercISSQN and VlBase. For example, setting PercISSQN to 5 and
            /// VlBase to 200 leaves VlISSQN at whatever was assigned to it, or DBNull if nothing
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlISSQN {
                get {
                    try {
                        return ((decimal)(this["VlISSQN"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlISSQN\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlISSQN"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlIRRF {
                get {
                    try {
                        return ((decimal)(this["VlIRRF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlIRRF\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlIRRF"] = value;
                }
            }
            
            /// <summary>
            /// Like every tax amount here, this is an independent stored value. Reading it before
            /// it is assigned throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlPIS {
                get {
                    try {
                        return ((decimal)(this["VlPIS"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlPIS\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlPIS"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlCOFINS {
                get {
                    try {
                        return ((decimal)(this["VlCOFINS"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlCOFINS\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlCOFINS"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlCSLL {
                get {
                    try {
                        return ((decimal)(this["VlCSLL"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlCSLL\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlCSLL"] = value;
                }
            }
            
            /// <summary>
            /// Last of the decimal amounts, and it follows the same unbox-or-throw pattern as the
            /// other amount properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VlOutros {
                get {
                    try {
                        return ((decimal)(this["VlOutros"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VlOutros\' in table \'NotaFiscal\' is DBNull.", e);
                    }
                }
                set {
                    this["VlOutros"] = value;
                }
            }
        }
        
        /// <summary>
        /// Os itens da nota: descrição e valor.
        /// </summary>
        [global::System.Serializable()]
        public partial class NotaFiscalItemDataTable : global::System.Data.TypedTableBase<NotaFiscalItemRow> {
            
            /// <summary>
            /// The name set here is the key used by dsNotaFiscal.NotaFiscalItem, so the two must
            /// stay in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotaFiscalItemDataTable() {
                this.TableName = "NotaFiscalItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores the table from serialized data through the base, without calling InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected NotaFiscalItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
            }
            
            /// <summary>
            /// Indexes by position in Rows order. The cast holds for every row created through
            /// NewRowFromBuilder, and an index at or past Rows.Count throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotaFiscalItemRow this[int index] {
                get {
                    return ((NotaFiscalItemRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Keeps Clone and Copy of this table typed as NotaFiscalItemDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NotaFiscalItemDataTable();
            }
            
            /// <summary>
            /// Adds only two columns and no column that points back to a NotaFiscal row, so this
            /// table alone cannot tell which nota an item belongs to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element));
                // Valor is double while the nota's amounts are decimal, so comparing them requires
                // a conversion. Sums of many doubles can also pick up binary rounding; for
                // example, adding 0.1 ten times does not give exactly 1.0.
                base.Columns.Add(new global::System.Data.DataColumn("Valor", typeof(double), null, global::System.Data.MappingType.Element));
            }
            
            /// <summary>
            /// NewRow calls this, so every item row is a NotaFiscalItemRow and stays detached until
            /// it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NotaFiscalItemRow(builder);
            }
            
            /// <summary>
            /// Names NotaFiscalItemRow as the element type of the row arrays the base creates for
            /// this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NotaFiscalItemRow);
            }
        }
        
        /// <summary>
        /// Uma linha de NotaFiscalItem.
        /// </summary>
        public partial class NotaFiscalItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reachable only through NotaFiscalItem.NewRow(), which calls NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotaFiscalItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            /// <summary>
            /// An unset Descricao throws StrongTypingException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    try {
                        return ((string)(this["Descricao"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descricao\' in table \'NotaFiscalItem\' is DBNull.", e);
                    }
                }
                set {
                    this["Descricao"] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to double. Reading an unset Valor throws StrongTypingException, so check
            /// IsNull("Valor") first when items may be only partly filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Valor {
                get {
                    try {
                        return ((double)(this["Valor"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valor\' in table \'NotaFiscalItem\' is DBNull.", e);
                    }
                }
                // Stores the double as given. To clear the value, assign DBNull.Value through the
                // row indexer.
                set {
                    this["Valor"] = value;
                }
            }
        }
    }
}
