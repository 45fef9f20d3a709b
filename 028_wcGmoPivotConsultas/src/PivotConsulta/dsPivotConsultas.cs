/*
 * Defines a typed DataSet holding one table, v_AgendaQuimioConsultaRecebida, whose eleven columns
 * are built in code: patient, insurer, schedule type, billed and received amounts, doctor, batch
 * and dates. A fresh set builds and registers the table through InitClass. After deserialization
 * or Clone the tables come from the base class, and InitVars only re-points the typed field at the
 * table found by name. That keeps the field and Tables holding the same object.
 */
#pragma warning disable 1591
namespace wcGmoPivotConsultas.PivotConsulta {
    
    
    /// <summary>
    /// DataSet tipado do serviço PivotConsulta: a visão v_AgendaQuimioConsultaRecebida (agendas de consulta e de
    /// quimioterapia com o faturado e o recebido), que os campos do pivotGeral do designer leem.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPivotConsultas")]
    public partial class dsPivotConsultas : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle to the table. It must be the same instance as the one in Tables under that
        /// name, or reads through the property would miss the set's rows.
        /// </summary>
        private v_AgendaQuimioConsultaRecebidaDataTable tablev_AgendaQuimioConsultaRecebida;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPivotConsultas() {
            // BeginInit and EndInit bracket the setup, so adding the table counts as one
            // initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsPivotConsultas(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The base constructor rebuilds the tables from the serialized data, so no new table
            // is created here; InitVars only binds the typed field to the restored one.
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public v_AgendaQuimioConsultaRecebidaDataTable v_AgendaQuimioConsultaRecebida {
            get {
                return this.tablev_AgendaQuimioConsultaRecebida;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPivotConsultas cln = ((dsPivotConsultas)(base.Clone()));
            // The clone's tables are copies, not the ones its own constructor made, so the typed
            // field must be re-read from Tables by name to match them.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup is by table name. If no table has that name, the indexer yields null and
            // the typed property returns null.
            this.tablev_AgendaQuimioConsultaRecebida = ((v_AgendaQuimioConsultaRecebidaDataTable)(base.Tables["v_AgendaQuimioConsultaRecebida"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPivotConsultas";
            this.Prefix = "";
            // DataSetName and Namespace set the root element and XML namespace used when the set
            // is written or read as XML, so both sides must agree on them.
            this.Namespace = "http://tempuri.org/dsPivotConsultas.xsd";
            // Constraints are enforced, but the table declares no keys or unique columns, so no
            // row is rejected on that account.
            this.EnforceConstraints = true;
            this.tablev_AgendaQuimioConsultaRecebida = new v_AgendaQuimioConsultaRecebidaDataTable();
            base.Tables.Add(this.tablev_AgendaQuimioConsultaRecebida);
        }
        
        /// <summary>
        /// Uma linha por agenda: paciente, convênio, tipo (consulta ou quimioterapia), valores faturados e recebido,
        /// médico, lote e a data da agenda.
        /// </summary>
        [global::System.Serializable()]
        public partial class v_AgendaQuimioConsultaRecebidaDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_AgendaQuimioConsultaRecebidaDataTable() {
                // The name is set before the columns are built. InitVars and any XML exchange find
                // the table by this exact name.
                this.TableName = "v_AgendaQuimioConsultaRecebida";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected v_AgendaQuimioConsultaRecebidaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable.Clone and Copy call CreateInstance, so copies of this table stay this
                // typed class instead of a plain DataTable.
                return new v_AgendaQuimioConsultaRecebidaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column names keep their spaces and accents, and data loaded into the table must
                // use exactly these names. Amounts are decimal, and the three date columns are
                // DateTime.
                this.Columns.Add("Paciente", typeof(string));
                this.Columns.Add("Convênio", typeof(string));
                this.Columns.Add("Tipo de Agenda", typeof(string));
                this.Columns.Add("Valor Líquido Faturado", typeof(decimal));
                this.Columns.Add("Valor Bruto Faturado", typeof(decimal));
                this.Columns.Add("Valor Recebido", typeof(decimal));
                this.Columns.Add("Data Recebimento", typeof(global::System.DateTime));
                this.Columns.Add("Médico", typeof(string));
                this.Columns.Add("Lote", typeof(string));
                this.Columns.Add("Entrega do Lote", typeof(global::System.DateTime));
                this.Columns.Add("Data", typeof(global::System.DateTime));
            }
        }
    }
}
