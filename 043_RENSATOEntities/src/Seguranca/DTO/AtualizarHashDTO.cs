namespace RENSATO.Entities.Seguranca.DTO
{
    /// <summary>
    /// A user's login and password, sent for the server to store the password's hash.
    /// </summary>
    public class AtualizarHashDTO
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
