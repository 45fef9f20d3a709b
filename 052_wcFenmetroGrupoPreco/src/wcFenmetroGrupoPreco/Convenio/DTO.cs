using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;


namespace wcFenmetroGrupoPreco.Convenio
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://valrenia.com.br/")]
    public class DTO {
        
        private object valorRetornoField;
        
        private bool deuErroField;
        
        private string mensagemField;
        
        private System.Data.DataSet dataSetField;
        
        private long rowsAfectedField;
        
        /// <remarks/>
        public object ValorRetorno {
            get {
                return this.valorRetornoField;
            }
            set {
                this.valorRetornoField = value;
            }
        }
        
        /// <remarks/>
        public bool DeuErro {
            get {
                return this.deuErroField;
            }
            set {
                this.deuErroField = value;
            }
        }
        
        /// <remarks/>
        public string Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet DataSet {
            get {
                return this.dataSetField;
            }
            set {
                this.dataSetField = value;
            }
        }
        
        /// <remarks/>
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
