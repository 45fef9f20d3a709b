namespace wcFenmetroCidade.Cidade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.example/")]
    public class DTO {
        
        private bool deuErroField;
        
        private string mensagemField;
        
        private System.Data.DataSet dataSetField;
        
        private long rowsAfectedField;
        
        public bool DeuErro {
            get {
                return this.deuErroField;
            }
            set {
                this.deuErroField = value;
            }
        }
        
        public string Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        public System.Data.DataSet DataSet {
            get {
                return this.dataSetField;
            }
            set {
                this.dataSetField = value;
            }
        }
        
        public long RowsAfected {
            get {
                return this.rowsAfectedField;
            }
            set {
                this.rowsAfectedField = value;
            }
        }
    }
}
