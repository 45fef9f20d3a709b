using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// A guide with definitive denials that can be recovered, and those denials.
    /// </summary>
    public class ResgatarGlosaDefinitivaDTO
    {
        public int AutorizacaoId { get; set; }
        public string AutorizacaoNumero { get; set; }
        public string AutorizacaoNumeroSpSadt { get; set; }
        public string AutorizacaoSenha { get; set; }
        public string PacienteNome { get; set; }
        public decimal TotalGlosas { get; set; }
        public List<AutorizacaoGlosaDTO> Glosas { get; set; } = new List<AutorizacaoGlosaDTO>();
    }

    /// <summary>
    /// One definitive denial of a guide.
    /// </summary>
    public class AutorizacaoGlosaDTO
    {
        public int GlosaId { get; set; }
        public decimal GlosaValor { get; set; }
        public string GlosaCategoriaDescricao { get; set; }
        public string GlosaJustificativa { get; set; }
    }
}
