/*
 * Collects error messages as text for the enclosing TISS class, one line per added message, in a
 * StringBuilder that exists only once a constructor with an initial message runs or the first
 * error is added. TemErro and ToString treat a missing builder as having no errors.
 */
using ValreNia.Sistema;
using System.Text;
using System.Data.Common;
using System.Xml.Serialization;

namespace ValreNia
{
    namespace TISS
    {

        public partial class TISS : TISS._TISS
        {

            private class Erros
            {
                /// <summary>
                /// Stays null after the parameterless constructor. AdicionaErro creates it on first
                /// use.
                /// </summary>
                private StringBuilder cErros;
                public Erros()
                {
                }

                /// <summary>
                /// The initial text gets no line break. Erros("A") followed by AdicionaErro("B")
                /// yields "AB" plus a newline, and Erros("") still reports no error until something
                /// is added.
                /// </summary>
                public Erros(string pMensagemInicial)
                {
                    cErros = new StringBuilder(pMensagemInicial);
                }

                public void AdicionaErro(string pMensagem)
                {
                    if (cErros == null)
                    {
                        cErros = new StringBuilder();
                    }
                    cErros.AppendLine(pMensagem);
                }

                /// <summary>
                /// Returns true only when the builder exists and holds at least one character.
                /// </summary>
                public bool TemErro()
                {
                    bool lRetorno;
                    if (cErros == null)
                    {
                        lRetorno = false;
                    }
                    else if (cErros.Length > 0)
                    {
                        lRetorno = true;
                    }
                    else
                    {
                        lRetorno = false;
                    }
                    return lRetorno;
                }

                public override string ToString()
                {
                    string lRetorno;
                    if (cErros != null)
                    {
                        lRetorno = cErros.ToString();
                    }
                    else
                    {
                        lRetorno = "";
                    }
                    return lRetorno;
                }
            }
        }
    }
}
