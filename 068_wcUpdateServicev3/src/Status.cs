namespace wcUpdateService.v3
{
    /// <summary>
    /// O que o serviço está fazendo: LogGenerator.tryGetSession só deixa um trabalho por vez sair de Ocioso.
    /// </summary>
    public enum Status
    {
        Ocioso,
        BaixandoAtualizacao,
        InstalandoAtualizacao,
        ReparandoInstalacao
    }
}
