namespace wcGmoUserControls
{
    // Delegados dos eventos de usrSelecionaCID e usrSelecionaFornecedor, disparados sem parâmetros.

    public delegate void CIDSelecionadoEventHandler();

    public delegate void CIDDeselecionadoEventHandler();

    public delegate void FornecedorSelecionadoEventHandler();

    public delegate void FornecedorDeselecionadoEventHandler();
}
