namespace wcGmcRelatorios.Paciente {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalbeza.com.br/")]
    public class IpNotificacao {
        private System.Nullable<System.DateTime> notificacaoField;
        private System.DateTime agendaField;
        private string tipoField;
        private string eventoField;
        private string destinatarioField;
        private System.Nullable<System.DateTime> respondidoField;
        private string clienteField;
        private string origemField;
        private System.DateTime dataRegistroField;
        private System.Nullable<System.DateTime> dataProcessamentoField;
        private string parametrosField;
        private string mensagemField;
        private System.Nullable<System.DateTime> dataRespondidoField;
        private System.Nullable<int> idSMSField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Notificacao {
            get {
                return this.notificacaoField;
            }
            set {
                this.notificacaoField = value;
            }
        }

        public System.DateTime Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }

        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }

        public string Evento {
            get {
                return this.eventoField;
            }
            set {
                this.eventoField = value;
            }
        }

        public string Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Respondido {
            get {
                return this.respondidoField;
            }
            set {
                this.respondidoField = value;
            }
        }

        public string Cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }

        public string Origem {
            get {
                return this.origemField;
            }
            set {
                this.origemField = value;
            }
        }

        public System.DateTime DataRegistro {
            get {
                return this.dataRegistroField;
            }
            set {
                this.dataRegistroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataProcessamento {
            get {
                return this.dataProcessamentoField;
            }
            set {
                this.dataProcessamentoField = value;
            }
        }

        public string Parametros {
            get {
                return this.parametrosField;
            }
            set {
                this.parametrosField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataRespondido {
            get {
                return this.dataRespondidoField;
            }
            set {
                this.dataRespondidoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdSMS {
            get {
                return this.idSMSField;
            }
            set {
                this.idSMSField = value;
            }
        }
    }
}
