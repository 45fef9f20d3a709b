// The DTO of the Paciente service: the same generated class as the Convenio service's (wsConvenio/DTO.cs), in this proxy's namespace.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data;
using System.Xml;

namespace wcGmcAutorizacao.wsPaciente {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://servicos.example/")]
    public class DTO {

        private object valorRetornoField;

        private bool deuErroField;

        private string mensagemField;

        private System.Data.DataSet dataSetField;

        private long rowsAfectedField;

        public object ValorRetorno {
            get {
                return this.valorRetornoField;
            }
            set {
                this.valorRetornoField = value;
            }
        }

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
