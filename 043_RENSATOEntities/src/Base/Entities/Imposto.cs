namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - impnanota
    public class Imposto
    {
        public decimal VlBruto { get; set; }
        public decimal VlBase { get; set; }

        public decimal VlIRRF { get; set; }
        public decimal VlCSLL { get; set; }
        public decimal VlBaseCOFINS { get; set; }
        public decimal VlCOFINS { get; set; }
        public decimal VlPIS { get; set; }
        public decimal VlISSQN { get; set; }
        public decimal PercISSQN { get; set; }
        public decimal VlOutros { get; set; }
        public decimal VlINSS { get; set; }
        public decimal VlDesconto { get; set; }

        public decimal VlLiquido
        {
            // Net value is the gross minus every withheld tax and VlOutros; VlBase and
            // VlBaseCOFINS take no part. Gross 1000 with IRRF 15 and ISSQN 50 gives 935, or 950
            // when RetemISSQN is "N" (ISSQN not withheld).
            get { return this.VlBruto - this.VlIRRF - this.VlCSLL - this.VlCOFINS - this.VlPIS - (this.RetemISSQN == "N" ? 0 : this.VlISSQN) - this.VlOutros; }
        }

        /// <summary>
        /// Kept as text: "S" when the ISSQN is withheld, "N" when it is not.
        /// </summary>
        public string RetemISSQN { get; set; }
    }
}
