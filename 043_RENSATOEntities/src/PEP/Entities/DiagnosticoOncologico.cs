namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Diagnóstico oncológico do prontuário do paciente.
    /// </summary>
    public class DiagnosticoOncologico
    {
        public CID CID { get; set; }
    }
}
