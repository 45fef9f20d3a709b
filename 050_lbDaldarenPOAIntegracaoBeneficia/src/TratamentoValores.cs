using System;
using System.Linq;

namespace lbDaldarenPOAIntegracaoBeneficiarios
{
    /// <summary>
    /// Tratamento dos valores enviados ao serviço de beneficiários e lidos dele.
    /// </summary>
    public static class TratamentoValores
    {
        /// <summary>
        /// Campo não informado vai como texto vazio; o informado vai sem espaços nas pontas.
        /// </summary>
        public static string TratarValorCampos(string pValor)
        {
            if (string.IsNullOrWhiteSpace(pValor))
            {
                return string.Empty;
            }
            return pValor.Trim();
        }

        /// <summary>
        /// O CPF só com os 11 dígitos quando os dígitos verificadores conferem; vazio quando não
        /// informado ou inválido.
        /// </summary>
        public static string ValidarCPF(string pCPF)
        {
            string lCPF = new string(TratarValorCampos(pCPF).Where(char.IsDigit).ToArray());
            if (lCPF.Length != 11 || lCPF.Distinct().Count() == 1)
            {
                return string.Empty;
            }
            if (DigitoCPF(lCPF, 9) != lCPF[9] - '0' || DigitoCPF(lCPF, 10) != lCPF[10] - '0')
            {
                return string.Empty;
            }
            return lCPF;
        }

        private static int DigitoCPF(string pCPF, int pQuantidade)
        {
            int lSoma = 0;
            for (int i = 0; i < pQuantidade; i++)
            {
                lSoma += (pCPF[i] - '0') * (pQuantidade + 1 - i);
            }
            int lResto = lSoma % 11;
            return lResto < 2 ? 0 : 11 - lResto;
        }
    }
}
