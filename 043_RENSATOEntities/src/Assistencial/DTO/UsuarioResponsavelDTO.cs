namespace RENSATO.Entities.Gemed.Assistencial.DTO
{
    /// <summary>
    /// Um usuário que pode responder por um volume do prontuário (lista do detalhe do volume).
    /// </summary>
    public class UsuarioResponsavelDTO
    {
        public int IdUsuario { get; set; }
        public string Nome { get; set; }
    }
}
