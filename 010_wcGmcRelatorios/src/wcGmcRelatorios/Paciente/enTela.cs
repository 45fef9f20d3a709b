namespace wcGmcRelatorios.Paciente {
    // Tipos do esquema do serviço Paciente que a referência não trouxe; nenhuma tela deste assembly os usa, por isso sem valores.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example/")]
    public enum enTela {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalbeza.com.br/")]
    public enum enTipoObrigatoriedade {
    }
}
