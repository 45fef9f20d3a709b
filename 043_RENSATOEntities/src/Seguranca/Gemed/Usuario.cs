namespace RENSATO.Entities.Seguranca.Gemed
{
    /// <summary>
    /// Um usuário do sistema escolhido numa tela (o destinatário de um envio, o autor de uma
    /// alteração).
    /// </summary>
    public class Usuario
    {
        public int IdUsuario { get; set; }
        public string NomeUsuario { get; set; }
        public string Nome { get; set; }
    }
}
