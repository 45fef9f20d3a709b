namespace RENSATO.Entities.Gemed.NFe.Enums
{
    /// <summary>NF-e environment, numbered as the layout's tpAmb: 1 production, 2 homologation.</summary>
    public enum TpcnTipoAmbiente
    {
        Producao = 1,
        Homologacao = 2
    }
}
