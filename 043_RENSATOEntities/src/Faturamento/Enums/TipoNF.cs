namespace RENSATO.Entities.Gemed.Faturamento.Enums
{
    /// <summary>The kind of invoice a clinic issues: NF-e (goods) or NFS-e (services).</summary>
    public enum TipoNF
    {
        Eletronico = 1,
        ServicoEletronico = 2,
        NFE = Eletronico
    }
}
