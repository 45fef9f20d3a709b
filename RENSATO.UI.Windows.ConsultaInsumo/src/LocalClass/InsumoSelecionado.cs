namespace RENSATO.UI.Windows.ConsultaInsumo.LocalClass
{
    /// <summary>
    /// An item chosen in the picker with its quantity; OrigemValor is the item's kind (M, C, T, H).
    /// </summary>
    public class InsumoSelecionado
    {
        public object Insumo { get; set; }
        public decimal Quantidade { get; set; }
        public string OrigemValor { get; set; }
    }
}
