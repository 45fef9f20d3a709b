/*
 * Builds a typed DataSet with one table, LaudoProtocolo, of seven columns, plus its row class; the
 * Laudo proxy returns this table from GetDetalheByLaudo and sends it back to UpdateLaudoProtocolo.
 * Normal construction runs InitClass, which creates the table and columns and caches them in
 * fields. Any path that gets the schema another way, deserialisation or Clone, must then call
 * InitVars, which re-reads those fields by table and column name; without it the fields would be
 * null or point at objects this instance does not hold.
 */
#pragma warning disable 1591
namespace wcFenmetroLaudoProtocolo.Laudo {
    
    
    /// <summary>
    /// DataSet tipado do serviço Laudo: o protocolo de entrega que frmDetalheLaudoProtocolo edita.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsLaudo")]
    public partial class dsLaudo : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference behind the LaudoProtocolo property; it stays null when a deserialised
        /// set has no table named LaudoProtocolo.
        /// </summary>
        private LaudoProtocoloDataTable tableLaudoProtocolo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsLaudo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsLaudo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // InitClass is not run here, so the field is bound by name to whichever LaudoProtocolo
            // table the set holds, if any.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LaudoProtocoloDataTable LaudoProtocolo {
            get {
                return this.tableLaudoProtocolo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsLaudo cln = ((dsLaudo)(base.Clone()));
            // Re-binding by name makes LaudoProtocolo on the clone return the clone's own copied
            // table rather than one set up before the copy.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableLaudoProtocolo = ((LaudoProtocoloDataTable)(base.Tables["LaudoProtocolo"]));
            if ((this.tableLaudoProtocolo != null)) {
                // The table's own InitVars then binds its column fields, so one call refreshes
                // both levels; the null check covers a set that lacks the table.
                this.tableLaudoProtocolo.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsLaudo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsLaudo.xsd";
            this.EnforceConstraints = true;
            this.tableLaudoProtocolo = new LaudoProtocoloDataTable();
            // Adding the table to Tables is what makes it travel with the set when it is
            // serialised or cloned; the field alone would not.
            base.Tables.Add(this.tableLaudoProtocolo);
        }
        
        /// <summary>
        /// O protocolo de um laudo: o paciente (IdPaciente, Nome), o exame (Descricao), a data, quem retirou e as informações.
        /// </summary>
        [global::System.Serializable()]
        public partial class LaudoProtocoloDataTable : global::System.Data.TypedTableBase<LaudoProtocoloRow> {
            
            /// <summary>
            /// InitClass creates these column references and InitVars re-binds them by the same
            /// names, so renaming a column means changing both places.
            /// </summary>
            private global::System.Data.DataColumn columnIdLaudo;
            
            private global::System.Data.DataColumn columnIdPaciente;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnDescricao;
            
            private global::System.Data.DataColumn columnDataProtocolo;
            
            private global::System.Data.DataColumn columnRetiradoPor;
            
            private global::System.Data.DataColumn columnInfoProtocolo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LaudoProtocoloDataTable() {
                // The name is set before InitClass so the table is already called LaudoProtocolo,
                // the name dsLaudo.InitVars looks up.
                this.TableName = "LaudoProtocolo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LaudoProtocoloDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The columns come from the serialised data, so each field is bound by name; a
                // missing column leaves its field null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LaudoProtocoloDataTable cln = ((LaudoProtocoloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base class calls this whenever it needs a fresh empty table, as in Clone, so
                // copies stay LaudoProtocoloDataTable and the cast in Clone succeeds.
                return new LaudoProtocoloDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdLaudo = base.Columns["IdLaudo"];
                this.columnIdPaciente = base.Columns["IdPaciente"];
                this.columnNome = base.Columns["Nome"];
                this.columnDescricao = base.Columns["Descricao"];
                this.columnDataProtocolo = base.Columns["DataProtocolo"];
                this.columnRetiradoPor = base.Columns["RetiradoPor"];
                this.columnInfoProtocolo = base.Columns["InfoProtocolo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is mapped as an XML element and declared with no AllowDBNull change
                // or default value. A new row therefore starts with every value, the int ids
                // included, set to DBNull.
                this.columnIdLaudo = new global::System.Data.DataColumn("IdLaudo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdLaudo);
                this.columnIdPaciente = new global::System.Data.DataColumn("IdPaciente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPaciente);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnDescricao = new global::System.Data.DataColumn("Descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescricao);
                this.columnDataProtocolo = new global::System.Data.DataColumn("DataProtocolo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataProtocolo);
                this.columnRetiradoPor = new global::System.Data.DataColumn("RetiradoPor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetiradoPor);
                this.columnInfoProtocolo = new global::System.Data.DataColumn("InfoProtocolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfoProtocolo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes every row the table creates, whether by NewRow or while loading data, a
                // LaudoProtocoloRow.
                return new LaudoProtocoloRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base which row type to use, for example for typed row arrays; it must
                // agree with NewRowFromBuilder.
                return typeof(LaudoProtocoloRow);
            }
        }
        
        /// <summary>
        /// Uma linha de LaudoProtocolo.
        /// </summary>
        public partial class LaudoProtocoloRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A DataRowBuilder can only come from a DataTable, so rows are always obtained through
            /// the table's NewRow and are tied to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LaudoProtocoloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
