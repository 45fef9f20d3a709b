namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Filtro das tags (programas de apoio) de um paciente.
    /// </summary>
    public class TagFiltroDTO
    {
        public int IdPaciente { get; set; }
        public bool SomenteAtivos { get; set; }
    }
}
