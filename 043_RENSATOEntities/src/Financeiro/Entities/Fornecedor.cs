namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// Fornecedor como portador de uma conta do plano de contas (IdPlanoContas: a conta vinculada, 0 sem vínculo).
    /// </summary>
    public class Fornecedor
    {
        public int Id { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public int IdPlanoContas { get; set; }
    }
}
