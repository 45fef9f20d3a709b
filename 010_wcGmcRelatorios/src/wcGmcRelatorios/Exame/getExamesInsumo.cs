namespace wcGmcRelatorios.Exame {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://valrenia.com.br/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://valrenia.com.br/")]
    public class ExameInsumo {
        
        private int idExameInsumoField;
        
        private int idInsumoField;
        
        private int idExameField;
        
        private double quantidadeField;
        
        private string cobrancaField;
        
        private string estoqueField;
        
        private string descricaoInsumoField;
        
        public int IdExameInsumo {
            get {
                return this.idExameInsumoField;
            }
            set {
                this.idExameInsumoField = value;
            }
        }
        
        public int IdInsumo {
            get {
                return this.idInsumoField;
            }
            set {
                this.idInsumoField = value;
            }
        }
        
        public int IdExame {
            get {
                return this.idExameField;
            }
            set {
                this.idExameField = value;
            }
        }
        
        public double Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public string Cobranca {
            get {
                return this.cobrancaField;
            }
            set {
                this.cobrancaField = value;
            }
        }
        
        public string Estoque {
            get {
                return this.estoqueField;
            }
            set {
                this.estoqueField = value;
            }
        }
        
        public string DescricaoInsumo {
            get {
                return this.descricaoInsumoField;
            }
            set {
                this.descricaoInsumoField = value;
            }
        }
    }
}
