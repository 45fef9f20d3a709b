namespace wcGmcNotaFiscal
{
    /// <summary>
    /// What frmImprimir is asked to do with an invoice (frmManutencao hands it in "Acao").
    /// </summary>
    public enum NFAcoes
    {
        Default,
        CopiarNF,
        ReimprimirComMesmoNumero,
        ReimprimirComProximoNumero
    }
}
