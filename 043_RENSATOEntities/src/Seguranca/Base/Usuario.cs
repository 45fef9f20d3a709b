namespace RENSATO.Entities.Seguranca.Base
{
    /// <summary>
    /// O usuário da API de segurança. Uma sessão do sistema (ValreNia.Sistema.Usuario) se converte
    /// nele de forma explícita, levando id, login e nome completo.
    /// </summary>
    public class Usuario
    {
        public int IdUsuario { get; set; }
        public string NomeUsuario { get; set; }
        public string Nome { get; set; }

        public static explicit operator Usuario(ValreNia.Sistema.Usuario pUsuario)
        {
            if (pUsuario == null)
                return null;

            return new Usuario
            {
                IdUsuario = pUsuario.IdUsuario,
                NomeUsuario = pUsuario.Login,
                Nome = pUsuario.NomeCompleto
            };
        }
    }
}
