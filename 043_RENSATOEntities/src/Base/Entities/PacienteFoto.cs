namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// A foto do paciente (JPEG) que a captura de imagem envia em Paciente.Foto.
    /// </summary>
    public class PacienteFoto
    {
        public byte[] Foto { get; set; }
    }
}
