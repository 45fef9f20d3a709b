namespace RENSATO.Entities.Gemed.LGPD.Entities
{
    /// <summary>
    /// Módulo do sistema que usa um campo.
    /// </summary>
    public class LGPDModulo
    {
        public int Id { get; set; }
        public string Modulo { get; set; }
        public string Tipo { get; set; }

        public override string ToString()
        {
            return Modulo;
        }
    }
}
