namespace lbMatricial
{
    /// <summary>
    /// How RawPrinterHelper.ImrpimirFrase ends what it prints: ComQuebraLinha prints the fields and then feeds
    /// the lines asked for; SemQuebraLinha only feeds the lines (the fields, when any, are not printed).
    /// </summary>
    public enum TipoLinha
    {
        ComQuebraLinha,
        SemQuebraLinha
    }
}
