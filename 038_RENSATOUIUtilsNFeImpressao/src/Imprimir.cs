/*
 * Builds an rptNFe report from the given NFe and, as soon as it is constructed, either prints it
 * or opens it for viewing through RelVisualizacao.
 */
using RENSATO.UI.Utils.NFe.Impressao.Modelo;
using ValreNia.Sistema;
using RENSATO.UI.Windows.Core.Relatorios;
using GENTITY = RENSATO.Entities.Gemed.NFe.Entities;

namespace RENSATO.UI.Utils.NFe.Impressao {
    public class Imprimir {
        /// <summary>
        /// construtor
        /// </summary>
        public Imprimir(Sistema sistema, GENTITY.NFe nfe, bool imprimir = false) {
            var rel = new rptNFe(nfe);
            // Because imprimir defaults to false, callers that omit it get the preview instead of
            // printing.
            if (imprimir) {
                RelVisualizacao.Imprimir(rel);
            } else {
                RelVisualizacao.Visualizar(rel);
            }            
        }
    }
}
