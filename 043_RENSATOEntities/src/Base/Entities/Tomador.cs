/*
 * Plain data for a service taker's identity, contact and address fields, with no Errors or
 * IsValid. Every field is a string, so codes such as CNPJ_CPF, Cep and both IBGE codes keep
 * leading zeros exactly as set.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Tomador
    {
        public string CNPJ_CPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string RazaoSocial { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Cep { get; set; }
        public string Protocolo { get; set; }
        public string CodigoCidadeIBGE { get; set; }
        public string CodigoUFIBGE { get; set; }
    }
}
