namespace meltaNo.UserControls
{
    /// <summary>
    /// Total de repasse a somar: o principal (colunas ValPrinc*) ou o dos parceiros (ValParc*).
    /// </summary>
    public enum TipoTotalRepasse
    {
        Fenledor,
        Parceiros
    }
}
