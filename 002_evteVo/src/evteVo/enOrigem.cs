namespace evteVo
{
    /// <summary>
    /// O processo que abriu o pagamento (parâmetro "Origem" do grupo DADOS).
    /// </summary>
    public enum enOrigem
    {
        ContasPagar,
        Recepcao,
        PacienteConta,
        PacientePendencias
    }
}
