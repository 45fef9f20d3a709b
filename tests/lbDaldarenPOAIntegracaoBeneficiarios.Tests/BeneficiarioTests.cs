/*
 * Calls Pesquisar, Atualizar and Validar against a stub SOAP service. Each test sets the stub's
 * reply body, points WebServiceAddress at it and calls a method with a ref message. It then
 * inspects the request bodies the stub recorded and the values the class exposes. Results are read
 * one beneficiary at a time: accessors return the current entry, Output_MoveNext advances, and
 * Output_EOF reports the end.
 */
using System;
using System.Xml.Linq;
using Xunit;

namespace lbDaldarenPOAIntegracaoBeneficiarios.Tests
{
    /// <summary>
    /// The beneficiary search and update as a host calls them: WebServiceAddress set, the method
    /// called, the results read back through the cursor and the Output methods. The insurer's
    /// service is a <see cref="ServicoTeste"/> answering document/literal bare SOAP.
    /// </summary>
    public class BeneficiarioTests : IDisposable
    {
        private static readonly XNamespace Ns = "http://daldaren.com.br/CadastroBeneficiario";
        /// <summary>
        /// Each test instance gets its own stub, which is disposed after the test.
        /// </summary>
        private readonly ServicoTeste _servidor = new ServicoTeste();

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private static XElement Beneficiario(string pNome, string pCpf, string pNascimento)
        {
            var b = new XElement(Ns + "beneficiario");
            // Fields are added in this fixed order. sexo is always lower-case "f", and every other
            // field not given becomes "1", statusCadastro included.
            foreach (string campo in new[] { "nomePlano", "codigoCarteiraAtual", "nomeBeneficiario", "cpf", "dataNascimento", "sexo", "statusCadastro" })
                b.Add(new XElement(Ns + campo, campo == "nomeBeneficiario" ? pNome : campo == "cpf" ? pCpf : campo == "dataNascimento" ? pNascimento : campo == "sexo" ? "f" : "1"));
            return b;
        }

        [Fact]
        public void PesquisaPorNomeLeOsBeneficiariosPeloCursor()
        {
            // The first name ends with a space and its CPF is punctuated; the second entry has an
            // 11-digit CPF and a year-only birth date.
            _servidor.Resposta = new XElement(Ns + "PesquisarBeneficiarioOutput",
                new XElement(Ns + "resultado", "0"), new XElement(Ns + "mensagem", "2 encontrados"),
                new XElement(Ns + "quantidadeBeneficiarios", "2"),
                new XElement(Ns + "listaBeneficiarios",
                    Beneficiario("ANA PAULA DA SILVA ", "123.456.789-09", "05/03/1990"),
                    Beneficiario("CARLOS EDUARDO SILVA", "98765432101", "1978"))).ToString();
            var pesquisa = new Pesquisar { WebServiceAddress = _servidor.Url };
            string mensagem = null;

            Assert.True(pesquisa.PesquisaBeneficiario("", "silva", "", "", "", "", "CLINICA", false, true, ref mensagem), mensagem);

            XElement pedido = _servidor.Pedidos[0];
            Assert.Equal(Ns + "PesquisarBeneficiarioInput", pedido.Name);
            Assert.Equal("silva", (string)pedido.Element(Ns + "nome"));
            Assert.Equal("1", (string)pedido.Element(Ns + "intercambio"));
            // An empty carteira argument leaves the element out instead of sending it empty.
            Assert.Null(pedido.Element(Ns + "codigoCarteira"));
            Assert.Equal("2 encontrados", mensagem);

            // Read back, the name is trimmed, the CPF is reduced to digits, "05/03/1990" is parsed
            // day first, the sex is upper-cased and status "1" counts as cadastro OK.
            Assert.Equal("ANA PAULA DA SILVA", pesquisa.Beneficiario_Nome());
            Assert.Equal("12345678909", pesquisa.Beneficiario_CPF());
            Assert.Equal(new DateTime(1990, 3, 5), pesquisa.Beneficiario_DataNascimento());
            Assert.Equal("F", pesquisa.Beneficiario_Sexo());
            Assert.True(pesquisa.Beneficiario_IsCadastroOK());
            pesquisa.Output_MoveNext();
            Assert.Equal("CARLOS EDUARDO SILVA", pesquisa.Beneficiario_Nome());
            // For the second entry, the expected CPF is empty and the year-only date gives
            // DateTime.MinValue.
            Assert.Equal("", pesquisa.Beneficiario_CPF());
            Assert.Equal(DateTime.MinValue, pesquisa.Beneficiario_DataNascimento());
            // Moving past the last entry sets EOF.
            pesquisa.Output_MoveNext();
            Assert.True(pesquisa.Output_EOF());
        }

        [Fact]
        public void PesquisaRecusadaPeloServicoGuardaAPesquisaAnterior()
        {
            _servidor.Resposta = "<PesquisarBeneficiarioOutput xmlns='" + Ns + "'><resultado>0</resultado><mensagem/><quantidadeBeneficiarios>0</quantidadeBeneficiarios></PesquisarBeneficiarioOutput>";
            var pesquisa = new Pesquisar { WebServiceAddress = _servidor.Url };
            string mensagem = null;
            // resultado 0 with no list counts as success and leaves the cursor at EOF.
            Assert.True(pesquisa.PesquisaBeneficiario("", "pereira", "", "", "", "", "CLINICA", true, false, ref mensagem));
            Assert.True(pesquisa.Output_EOF());

            _servidor.Resposta = "<PesquisarBeneficiarioOutput xmlns='" + Ns + "'><resultado>1</resultado><mensagem>Informe ao menos um critério</mensagem></PesquisarBeneficiarioOutput>";
            Assert.False(pesquisa.PesquisaBeneficiario("", "", "", "", "", "", "CLINICA", true, true, ref mensagem));
            // A nonzero resultado returns false and wraps the service message. OutputIsNull being
            // false shows the earlier result is kept.
            Assert.Equal("Erro no retorno da consulta: Informe ao menos um critério.", mensagem);
            Assert.False(pesquisa.OutputIsNull());

            Assert.False(pesquisa.PesquisaBeneficiario("", "silva", "", "", "1990-03-05", "", "CLINICA", true, true, ref mensagem));
            // A date not in dd/mm/yyyy is refused before any request, so the stub still holds only
            // the two earlier requests.
            Assert.Equal("Data de nascimento deve estar no formato 'dd/mm/yyyy'.", mensagem);
            Assert.Equal(2, _servidor.Pedidos.Count);
        }

        [Fact]
        public void AtualizaPelasPropriedadesEnviaOsCamposTratados()
        {
            _servidor.Resposta = "<AtualizarBeneficiarioOutput xmlns='" + Ns + "'><resultado>0</resultado><mensagem>Cadastro atualizado</mensagem></AtualizarBeneficiarioOutput>";
            var atualiza = new Atualizar
            {
                WebServiceAddress = _servidor.Url,
                Beneficiario_CodigoCarteira = "00320000067890002",
                Beneficiario_CPF = "987.654.321-00",
                Beneficiario_Sexo = "M",
                Beneficiario_Telefone2 = "  (51) 98888-7777",
            };
            string mensagem = null;

            Assert.True(atualiza.AtualizaCadastroBeneficiario2("CLINICA", "maria", ref mensagem), mensagem);

            XElement pedido = _servidor.Pedidos[0];
            Assert.Equal(Ns + "AtualizarBeneficiarioInput", pedido.Name);
            Assert.Equal("00320000067890002", (string)pedido.Element(Ns + "codigoCarteira"));
            // The CPF goes out as digits only and the second phone without leading spaces. Unset
            // properties such as the name go out as empty elements, and the second argument
            // becomes atendente.
            Assert.Equal("98765432100", (string)pedido.Element(Ns + "cpf"));
            Assert.Equal("(51) 98888-7777", (string)pedido.Element(Ns + "telefone2"));
            Assert.Equal("M", (string)pedido.Element(Ns + "sexo"));
            Assert.Equal("", (string)pedido.Element(Ns + "nomeBeneficiario"));
            Assert.Equal("maria", (string)pedido.Element(Ns + "atendente"));
            Assert.Equal("Cadastro atualizado", mensagem);
            // OutputResultado reports the reply's resultado, 0 here.
            Assert.Equal(0, atualiza.OutputResultado());
        }

        [Fact]
        public void AtualizacaoRecusadaDizOPasso()
        {
            _servidor.Resposta = "<AtualizarBeneficiarioOutput xmlns='" + Ns + "'><resultado>1</resultado><mensagem>Beneficiário não encontrado</mensagem></AtualizarBeneficiarioOutput>";
            var atualiza = new Atualizar { WebServiceAddress = _servidor.Url };
            string mensagem = null;

            Assert.False(atualiza.AtualizaCadastroBeneficiario("99", "", "111.111.111-11", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "CLINICA", "maria", ref mensagem));
            // On failure, the message names the method and the step that failed, followed by the
            // exception text.
            Assert.StartsWith("AtualizaCadastroBeneficiario Passo 29 - System.Exception: Erro no retorno da consulta: Beneficiário não encontrado.", mensagem);
            // The CPF "111.111.111-11" is sent empty, and after the failure the output is null.
            Assert.Equal("", (string)_servidor.Pedidos[0].Element(Ns + "cpf"));
            Assert.True(atualiza.OutputIsNull());

            Assert.False(atualiza.AtualizaCadastroBeneficiario(" ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "CLINICA", "maria", ref mensagem));
            // A blank carteira fails at step 4 before any request, so the stub still holds just
            // one.
            Assert.StartsWith("AtualizaCadastroBeneficiario Passo 4 - System.Exception: Codigo da Carteira deve ser informado.", mensagem);
            Assert.Single(_servidor.Pedidos);
        }

        [Fact]
        public void ValidacaoSemListaDeCamposTerminaOCursor()
        {
            // No reply body is set, so the test relies on the stub's default answer. That answer
            // brings no field list, giving a count of 0 and a cursor already at EOF.
            var valida = new Validar { WebServiceAddress = _servidor.Url, Beneficiario_Nome = "ANA PAULA DA SILVA" };
            string mensagem = null;

            Assert.True(valida.ValidaCadastroBeneficiario2("CLINICA", ref mensagem));

            Assert.True(valida.Output_IsCadastroOK());
            Assert.Equal(0, valida.Output_QuantidadeCampos());
            Assert.True(valida.Output_EOF());
        }
    }
}
