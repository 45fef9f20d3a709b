namespace RENSATO.Entities.Gemed.Relatorio
{
    /// <summary>
    /// Uma linha da curva ABC de medicamentos: o consumo de um medicamento no período, a sua
    /// parte no total e a classe (A, B ou C) pela parte acumulada.
    /// </summary>
    public class CurvaABCItem
    {
        public int IdMedicamento { get; set; }
        public string Medicamento { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal Percentual { get; set; }
        public decimal PercentualAcumulado { get; set; }
        public string Classe { get; set; }
    }
}
