/*
 * Holds a typed DataSet with two tables, ConvenioExt (IdConvenio, FantasiaApelido) and
 * ClinicaByIdEmpresa (IdClinica, Fantasia), each with its own row class. The object is built along
 * one of two paths. The public constructor runs InitClass, which creates the tables and columns
 * and keeps each one in a field. The serialization constructor and Clone instead let the base
 * class rebuild the tables and then call InitVars to look them up again by name, and each table
 * repeats that same split for its columns. The typed properties only return those fields, so every
 * path that replaces tables has to end in InitVars.
 */
#pragma warning disable 1591
namespace wcGmcRelatorios.Portador {
    
    
    /// <summary>
    /// DataSet tipado do serviço Portador: convênios e clínicas dos filtros de relatório.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPortador")]
    public partial class dsPortador : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table named ConvenioExt, set by InitClass or InitVars and
        /// returned as is by the ConvenioExt property.
        /// </summary>
        private ConvenioExtDataTable tableConvenioExt;
        
        /// <summary>
        /// Same for the table named ClinicaByIdEmpresa; it stays null after deserialization when
        /// the stream holds no table of that name.
        /// </summary>
        private ClinicaByIdEmpresaDataTable tableClinicaByIdEmpresa;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPortador() {
            // BeginInit and EndInit wrap InitClass so the schema is set up as one initialization
            // step before the set is handed out.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPortador(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // This constructor never runs InitClass, so the fields start null; InitVars binds them
            // to the tables the base constructor restored, matching by name.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConvenioExtDataTable ConvenioExt {
            get {
                // Returns the field, not a lookup in Tables, so a table swapped in Tables directly
                // is not seen here until InitVars runs again.
                return this.tableConvenioExt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClinicaByIdEmpresaDataTable ClinicaByIdEmpresa {
            get {
                return this.tableClinicaByIdEmpresa;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base clone copies only the schema into a new set with its own table objects;
            // InitVars points the copy's fields at those tables so its properties return the
            // copy's tables.
            dsPortador cln = ((dsPortador)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The cast throws InvalidCastException if a table of this name exists but is a plain
            // DataTable; a missing name yields null, which the check below skips.
            this.tableConvenioExt = ((ConvenioExtDataTable)(base.Tables["ConvenioExt"]));
            if ((this.tableConvenioExt != null)) {
                this.tableConvenioExt.InitVars();
            }
            this.tableClinicaByIdEmpresa = ((ClinicaByIdEmpresaDataTable)(base.Tables["ClinicaByIdEmpresa"]));
            if ((this.tableClinicaByIdEmpresa != null)) {
                this.tableClinicaByIdEmpresa.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPortador";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsPortador.xsd";
            // No keys or constraints are declared on these columns, so duplicate rows are
            // accepted; the flag matters once constraints are added.
            this.EnforceConstraints = true;
            // The order of Add sets each table's index in Tables, ConvenioExt at 0 and
            // ClinicaByIdEmpresa at 1; code that reads tables by index relies on it.
            this.tableConvenioExt = new ConvenioExtDataTable();
            base.Tables.Add(this.tableConvenioExt);
            this.tableClinicaByIdEmpresa = new ClinicaByIdEmpresaDataTable();
            base.Tables.Add(this.tableClinicaByIdEmpresa);
        }
        
        /// <summary>
        /// Os convênios (portadores) ativos: id e nome fantasia.
        /// </summary>
        [global::System.Serializable()]
        public partial class ConvenioExtDataTable : global::System.Data.TypedTableBase<ConvenioExtRow> {
            
            private global::System.Data.DataColumn columnIdConvenio;
            
            private global::System.Data.DataColumn columnFantasiaApelido;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConvenioExtDataTable() {
                // Set before InitClass because the set's InitVars finds this table by that exact
                // name.
                this.TableName = "ConvenioExt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ConvenioExtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Binds the column fields by name once the base constructor has restored the
                // columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because base.Clone makes its copy through CreateInstance below;
                // InitVars then binds the copy's fields to its own columns.
                ConvenioExtDataTable cln = ((ConvenioExtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable clone and copy operations call this to create the target, so they
                // return a ConvenioExtDataTable and not a plain DataTable.
                return new ConvenioExtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The Columns indexer returns null for an unknown name, so a restored table
                // lacking a column leaves that field null without an error.
                this.columnIdConvenio = base.Columns["IdConvenio"];
                this.columnFantasiaApelido = base.Columns["FantasiaApelido"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes a stored column rather than a computed one, and
                // MappingType.Element writes it as an XML element; no AllowDBNull or Unique
                // setting is made, so IdConvenio may be DBNull or repeat.
                this.columnIdConvenio = new global::System.Data.DataColumn("IdConvenio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdConvenio);
                this.columnFantasiaApelido = new global::System.Data.DataColumn("FantasiaApelido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasiaApelido);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and data loading create rows through this, so every row in the table is a
                // ConvenioExtRow.
                return new ConvenioExtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Gives the base the row type for the row arrays it builds for this table.
                return typeof(ConvenioExtRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ConvenioExt.
        /// </summary>
        public partial class ConvenioExtRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so code outside this assembly obtains rows through the table's NewRow,
            /// which supplies the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConvenioExtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// As clínicas de uma empresa: id e nome fantasia.
        /// </summary>
        [global::System.Serializable()]
        public partial class ClinicaByIdEmpresaDataTable : global::System.Data.TypedTableBase<ClinicaByIdEmpresaRow> {
            
            private global::System.Data.DataColumn columnIdClinica;
            
            private global::System.Data.DataColumn columnFantasia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClinicaByIdEmpresaDataTable() {
                this.TableName = "ClinicaByIdEmpresa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClinicaByIdEmpresaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClinicaByIdEmpresaDataTable cln = ((ClinicaByIdEmpresaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClinicaByIdEmpresaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns are matched by name; this table uses Fantasia where ConvenioExt uses
                // FantasiaApelido, so code reading both by one column name finds nothing in one of
                // them.
                this.columnIdClinica = base.Columns["IdClinica"];
                this.columnFantasia = base.Columns["Fantasia"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdClinica holds Int32 values and Fantasia text; both accept DBNull and repeated
                // values since neither is set otherwise.
                this.columnIdClinica = new global::System.Data.DataColumn("IdClinica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClinica);
                this.columnFantasia = new global::System.Data.DataColumn("Fantasia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFantasia);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows added or loaded into this table are built here as ClinicaByIdEmpresaRow.
                return new ClinicaByIdEmpresaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClinicaByIdEmpresaRow);
            }
        }
        
        /// <summary>
        /// Uma linha de ClinicaByIdEmpresa.
        /// </summary>
        public partial class ClinicaByIdEmpresaRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClinicaByIdEmpresaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
