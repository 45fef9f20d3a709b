namespace CalleTia.Seguranca {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.example/")]
    public class DTO {
        
        private System.Data.DataSet dataSetField;
        
        private long rowsAfectedField;
        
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
