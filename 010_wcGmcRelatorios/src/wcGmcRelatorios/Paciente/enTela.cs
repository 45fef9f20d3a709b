namespace wcGmcRelatorios.Paciente {
    // Tipos do esquema do serviço Paciente que a referência não trouxe. Nenhuma tela deste assembly passa ou lê um valor
    // deles; o XmlSerializer do proxy não mapeia enum sem membros, por isso cada um tem o valor que o seu nome indica.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example/")]
    public enum enTela {
        Paciente,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalbeza.com.br/")]
    public enum enTipoObrigatoriedade {
        Obrigatorio,
    }
}
