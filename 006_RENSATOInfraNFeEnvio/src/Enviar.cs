/*
 * Exposes a settable Sistema property and a method that takes a file name and an Ambiente value.
 */
using RENSATO.Entities.Gemed.Base.Enums;
using ValreNia.Sistema;

namespace RENSATO.Infra.NFe.Envio {
    public class Enviar {

        public Sistema Sistema { get; set; }

        public void EnviarXML(string nomeArquivo, Ambiente ambiente) {

        }

    }
}
