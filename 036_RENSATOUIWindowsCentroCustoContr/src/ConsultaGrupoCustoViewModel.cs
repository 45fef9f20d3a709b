/*
 * Loads, restores, deletes and creates cost groups for the list screen through HTTP calls to the
 * "GrupoCusto" service. Entities go out as JSON, and lists come back as JSON. Restaurar and
 * Excluir change the caller's entity in place before sending it. If the request fails, they put
 * back the old status and show an error box.
 */
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using System;
using System.Collections.Generic;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Controls;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto
{
    public class ConsultaGrupoCustoViewModel : AbstractViewModelConsulta<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto, int>
    {
        /// <summary>
        /// This field is never assigned in this class, and the parameterless ObterDados passes it
        /// on as the filter.
        /// </summary>
        readonly CRUDBaseFiltroStatus status;

        public ConsultaGrupoCustoViewModel(Sistema sistema)
            : base(sistema)
        {
        }

        public override AbstractViewModelDetalhe<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto, int> ObterViewModelDetalhe(RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            return new DetalheGrupoCustoViewModel(Sistema, entidade);
        }

        /// <summary>
        /// This is not an override, and it returns the entity type no matter what the instance
        /// holds.
        /// </summary>
        public Type ObterTipo()
        {
            return typeof(RENSATO.Entities.Gemed.Base.Entities.GrupoCusto);
        }

        public override IEnumerable<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto> ObterDados(CRUDBaseFiltroStatus StatusFiltro)
        {
            string status = "";
            // The filter is matched by its enum name. Ativos becomes "A" and Inativos becomes "I".
            // Any other member sends an empty status parameter.
            string nomeFiltro = StatusFiltro.ToString();
            if (nomeFiltro.Equals("Inativos"))
                status = "I";
            else if(nomeFiltro.Equals("Ativos"))
                status = "A";

            HttpParameter parameters = new HttpParameter();
            parameters.Add("status", status);
            // A GET to RecuperarListaGrupoCustoPorStatus, with the parameters serialized as a
            // string.
            var request = HttpClientTask.CreateRequest(Sistema, "GrupoCusto", "RecuperarListaGrupoCustoPorStatus", HttpMethod.Get, parameters.ToString());
            if (request.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de grupo de custos. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, request.ErrorMessage);
                // On failure the user sees a message and the caller gets null, not an empty list,
                // so callers must handle null.
                return null;
            }
            // On success the response body is deserialized into a list of GrupoCusto.
            return JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>>(request.Result);
        }

        public override IEnumerable<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto> ObterDados()
        {
            // This overload only forwards to the filtered version, using the stored field.
            return ObterDados(this.status);
        }

        public override void Restaurar(RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            var statusAnterior = entidade.Status;
            entidade.Status = Status.Ativo;
            // The status is changed on the passed entity before the request is sent, and it is
            // reverted if the request fails.
            var request = HttpClientTask.CreateRequest(Sistema, "GrupoCusto", "EditarStatus", HttpMethod.Put, JSONUtil.Serialize(entidade));
            if (request.HasError)
            {
                entidade.Status = statusAnterior;
                IPMessageBox.Show("Ocorreu um erro ao restaurar o grupo de custo. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, request.ErrorMessage);
            }
        }

        public override void Excluir(RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            var statusAnterior = entidade.Status;
            // Because the entity is serialized after this assignment, the PUT body carries
            // Status.Excluido. The caller's object stays excluded unless the request fails.
            entidade.Status = Status.Excluido;
            var request = HttpClientTask.CreateRequest(Sistema, "GrupoCusto", "EditarStatus", HttpMethod.Put, JSONUtil.Serialize(entidade));
            if (request.HasError)
            {
                // Restores the status read before the change, so the caller's entity matches the
                // server again.
                entidade.Status = statusAnterior;
                IPMessageBox.Show("Ocorreu um erro ao excluir o grupo de custo. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, request.ErrorMessage);
            }
        }

        public override object CriarObjeto()
        {
            // The new object gets non-null GrupoCustoPai and Clinica instances, so nested
            // properties such as GrupoCustoPai.Descricao can be read on it.
            var GrupoPaiModel = new RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai() { Descricao = "" };
            var clinicaModel = new RENSATO.Entities.Gemed.Base.Entities.Clinica();
            // Defaults are an empty description, active status, and MostraCPagar set to "N".
            return new RENSATO.Entities.Gemed.Base.Entities.GrupoCusto()
            {
                Descricao = "",
                Status = Status.Ativo,
                GrupoCustoPai = GrupoPaiModel,
                MostraCPagar = "N", 
                Clinica = clinicaModel
            };
        }
    }
}
