/*
 * Creates a new web-service proxy for a given service and environment: homologação, produção or
 * teste. The proxy is returned typed as Object, so callers must cast it to the proxy type of the
 * namespace they expect.
 */
using System;
using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.UI.WindowsServices.Communicator.Core
{
    public class WebService
    {
        private System.Reflection.Assembly serviceAssemby { get; set; }

        public Object CriarObjeto(Servicos servico, Ambiente ambiente)
        {
            Object servicoWebObj = null;

            if (servico == Servicos.Servicos)
            {
                if (ambiente == Ambiente.Homologacao)
                {
                    servicoWebObj = new wsAbrasfHomologacao.Servicos();
                }
                else if(ambiente == Ambiente.Producao)
                {
                    servicoWebObj = new wsAbrasfProducao.Servicos();
                }
                else if(ambiente == Ambiente.Teste)
                {
                    servicoWebObj = new wsAbrasfTeste.Servicos();
                }
            }
            

            // Null when servico is not Servicos or when ambiente matches none of the three checked
            // values.
            return servicoWebObj;
        }
    }

}
