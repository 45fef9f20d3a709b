namespace wcGmcRelatorios.Paciente {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalbeza.com.br/")]
    public class PacienteCampoObrigatorio {
        private string campoField;
        private string descricaoField;
        private enTipoObrigatoriedade exigenciaField;
        public string Campo {
            get {
                return this.campoField;
            }
            set {
                this.campoField = value;
            }
        }

        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }

        public enTipoObrigatoriedade Exigencia {
            get {
                return this.exigenciaField;
            }
            set {
                this.exigenciaField = value;
            }
        }
    }
}
