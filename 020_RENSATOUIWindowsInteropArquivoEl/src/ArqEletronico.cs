/*
 * Asks a server to build an electronic billing file for a lot, then exposes the returned file's
 * validity, errors, name and XML, and can write that XML to disk. Each generation entry point
 * first sets the shared Sistema, either built by SysConfig from a pipe-separated session string or
 * passed in directly. It then posts the lot id and stores the deserialized result in a single
 * field that every query and write method reads. NomeArquivo and GravarArquivo do not check that
 * field for null, so a successful generation call must come before them. SysConfig fills the
 * Sistema from registry keys under HKLM SOFTWARE\ValreNia, optionally switching to a per-client
 * subkey.
 */
using System;
using System.IO;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.DTO;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Interop.ArquivoEletronico
{
    public class ArqEletronico
    {
        /// <summary>
        /// Holds the result of the most recent successful generation call and stays null until one
        /// succeeds.
        /// </summary>
        private RENSATO.Entities.Gemed.Faturamento.DTO.ArquivoEletronico _arquivo;
        /// <summary>
        /// Holds the configuration the HTTP request is addressed with; each entry point sets it
        /// before requesting.
        /// </summary>
        private Sistema _sistema;

        #region GerarArquivo
        public void GerarArquivo(string sessao, int idLote)
        {
            string[] partesSessao = sessao.Split('|');
            // The session needs at least six pipe-separated parts, or indexing throws. The parts
            // are reordered behind fixed text, so "a|b|c|d|e|f" becomes
            // "CymeRia|a|f|b|c|InteropUser|e" and the fourth part is dropped.
            string longSession = string.Format("CymeRia|{0}|{4}|{1}|{2}|InteropUser|{3}", partesSessao[0], partesSessao[1], partesSessao[2], partesSessao[4], partesSessao[5]);
            
            // Building the Sistema reads the registry and throws if the system key or PathBin is
            // missing, so no request is made in that case.
            _sistema = SysConfig.ConfiguraSistema(longSession);
            GerarArquivoEletronico(idLote);
        }

        public void GerarArquivoIPASGO(string sessao, int idLote)
        {
            string[] partesSessao = sessao.Split('|');
            // Uses the same session layout as GerarArquivo; only the server action called
            // afterwards differs.
            string longSession = string.Format("CymeRia|{0}|{4}|{1}|{2}|InteropUser|{3}", partesSessao[0], partesSessao[1], partesSessao[2], partesSessao[4], partesSessao[5]);

            _sistema = SysConfig.ConfiguraSistema(longSession);
            GerarArquivoEletronicoIPASGO(idLote);
        }

        /// <summary>
        /// Uses a caller-supplied Sistema and skips session parsing and the registry lookup; only
        /// the standard action is reachable this way.
        /// </summary>
        public void GerarArquivoDotNet(Sistema sistema, int idlote)
        {
            this._sistema = sistema;
            GerarArquivoEletronico(idlote);
        }
        
        private void GerarArquivoEletronico(int idLote)
        {
            // Sends the lot id as its decimal string in a POST to the ArquivoEletronico /
            // GerarArquivoEletronico pair.
            HttpClientRequest resultado = HttpClientTask.CreateRequest(_sistema, "ArquivoEletronico", "GerarArquivoEletronico", HttpMethod.Post, idLote.ToString());

            if (resultado.HasError)
            {
                // Throwing here skips the assignment, so _arquivo keeps any earlier result.
                throw new System.Exception(resultado.ErrorMessage);
            }
            else
            {
                _arquivo  = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.DTO.ArquivoEletronico>(resultado.Result);
            }
        }

        private void GerarArquivoEletronicoIPASGO(int idLote)
        {
            // Follows the same flow as GerarArquivoEletronico but targets the IPASGO action.
            HttpClientRequest resultado = HttpClientTask.CreateRequest(_sistema, "ArquivoEletronico", "GerarArquivoEletronicoIPASGO", HttpMethod.Post, idLote.ToString());

            if (resultado.HasError)
            {
                throw new System.Exception(resultado.ErrorMessage);
            }
            else
            {
                _arquivo = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.DTO.ArquivoEletronico>(resultado.Result);
            }
        }
        
        #endregion

        #region Can Validations
        public bool IsValid()
        {
            // A null result counts as valid; otherwise the DTO's own check decides.
            return (_arquivo == null || _arquivo.IsValid());
        }
        
        public string Errors()
        {
            // Returns a fixed internal-error message when no result is stored.
            return (_arquivo != null ? _arquivo.Erros : "Erro Interno. Objeto de retorno '_arquivo' é nulo.");
        }

        // The names DomainController.GerarArquivoTISS calls.
        public bool HasErrors()
        {
            return !IsValid();
        }

        public string XML()
        {
            // Returns null instead of throwing when nothing has been generated.
            return _arquivo?.XML;
        }
        #endregion

        #region NomeArquivo
        public string NomeArquivo()
        {
            return _arquivo.NomeArquivo;
        }
        #endregion

        #region GravarArquivo
        public void GravarArquivo(string path)
        {
			// Any path whose text already contains the file name is used as the full file path.
			// Otherwise it is treated as a folder, so "out" with the name "L1.xml" becomes
			// "out\L1.xml".
			if (!path.Contains(_arquivo.NomeArquivo))
			{
				path = System.IO.Path.Combine(path, _arquivo.NomeArquivo);
			}
	        // Passing false overwrites an existing file instead of appending to it.
	        using (StreamWriter sw = new StreamWriter(path, false))
	        {
				sw.Write(_arquivo.XML);
	        }
        }
        #endregion
    }

    /// <summary>
    /// Turns a long session string into a Sistema and completes it with values from the registry.
    /// </summary>
    public static class SysConfig
    {
        /// <summary>
        /// Este cara vai montar o objeto sistema a partido das informações obtidas no registry
        /// a partir da sessão que pegamos do JS.
        /// </summary>
        /// <param name="pSessao">Sessão recebida do Javascript</param>
        /// <returns>Objeto Sistema montado a partir das informações do registry</returns>
        public static Sistema ConfiguraSistema(string pSessao)
        {
            Sistema sis = new Sistema(pSessao);

            //Pega as configurações do Sistema que está no Registry
            lMontaParametrosSistema(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\ValreNia\\{0}", sis.Sistema.Sistema)), ref sis);
            return sis;
        }

        static private void lMontaParametrosSistema(Microsoft.Win32.RegistryKey pRegKey, ref Sistema pSis)
        {
            if (pRegKey != null)
            {
                // stepCode records the last stage reached, so the wrapped error shows where
                // configuration stopped.
                int stepCode = 0;
                try
                {
                    stepCode = 10;
                    // When the system key lists Clientes, settings come from a per-client subkey
                    // instead, so the session must already supply the client name.
                    if (pRegKey.GetValue("Clientes") != null)
                    {
                        stepCode = 20;
                        if (pSis.Cliente.Nome.Length == 0)
                        {
                            throw new Exception(string.Format("Não foi informado o nome do cliente para se conectar na sessão. Clientes existentes: {0}", pRegKey.GetValue("Clientes")));
                        }
                        stepCode = 30;
                        // From here on, every value is read from the client subkey and not from
                        // the system key.
                        pRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\ValreNia\\{0}\\{1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        if (pRegKey == null)
                        {
                            throw new Exception(string.Format("Não foram encontradas as configurações do sistema {0}, cliente {1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        }
                    }

                    stepCode = 40;
                    if (pRegKey.GetValue("SistemaNome") != null)
                    {
                        pSis.Sistema.SistemaNomeAmigavel = pRegKey.GetValue("SistemaNome").ToString();
                    }
                    stepCode = 50;
                    if (pRegKey.GetValue("SistemaDescricao") != null)
                    {
                        pSis.Sistema.SistemaDescricao = pRegKey.GetValue("SistemaDescricao").ToString();
                    }
                    stepCode = 60;
                    if (pRegKey.GetValue("UrlServidor") != null)
                    {
                        stepCode = 70;
                        // Overwrites an existing UrlServidor parameter instead of adding a second
                        // one.
                        if (pSis.Parametros.pContainsItem("Sistema", "UrlServidor"))
                        {
                            pSis.Parametros.pGetItem("Sistema", "UrlServidor").Valor = pRegKey.GetValue("UrlServidor").ToString();
                        }
                        else
                        {
                            pSis.Parametros.pAddItem("Sistema", "UrlServidor", pRegKey.GetValue("UrlServidor").ToString());
                        }
                    }
                    stepCode = 80;
                    if (pRegKey.GetValue("Cliente") != null)
                    {
                        stepCode = 90;
                        // An empty "Cliente" value makes the code fall back to the "Cliente" value
                        // under Software\ValreNia. If that value exists but is empty, the current
                        // name is kept and no error is raised.
                        if (pRegKey.GetValue("Cliente").ToString() == "")
                        {
                            stepCode = 100;
                            Microsoft.Win32.RegistryKey mRegkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\ValreNia");
                            if (mRegkey != null && mRegkey.GetValue("Cliente") != null)
                            {
                                if (!(string.IsNullOrEmpty(mRegkey.GetValue("Cliente").ToString())))
                                {
                                    pSis.Cliente.Nome = mRegkey.GetValue("Cliente").ToString();
                                }
                            }
                            else
                            {
                                // Reached when Software\ValreNia is absent or has no Cliente value
                                // at all.
                                throw new Exception(string.Format("Não foi configurado corretamente o 'Cliente' dentro da chave 'Software\\ValreNia' ou 'Software\\ValreNia\\{0}'.", pSis.Sistema.Sistema));
                            }
                        }
                        else
                        {
                            pSis.Cliente.Nome = pRegKey.GetValue("Cliente").ToString();
                        }
                    }
                    stepCode = 110;
                    if (pRegKey.GetValue("PathBin") != null)
                    {
                        stepCode = 120;
                        string sPath = pRegKey.GetValue("PathBin").ToString();
                        // A value starting with "..\" is resolved against the folder of the
                        // running assembly, with those three characters dropped.
                        // The assembly's Location is a plain file path, so the result is a file path.
                        if (sPath.StartsWith(@"..\"))
                        {
                            // For example, with the assembly in folder D, a PathBin of "..\bin"
                            // becomes D\bin.
                            pSis.Parametros.pAddItem("Sistema", "PathBin", Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), sPath.Substring(3)));
                        }
                        else
                        {
                            pSis.Parametros.pAddItem("Sistema", "PathBin", sPath);
                        }
                    }
                    else
                    {
                        // A missing PathBin aborts configuration even when every earlier value was
                        // read.
                        throw new Exception("Não foi configurado o diretório PathBin para o sistema " + pSis.Sistema.Sistema + ", cliente " + pSis.Cliente.Nome);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure is rewrapped here, including the ones thrown above. The
                    // original exception's full text, stack included, goes into the message
                    // instead of being kept as an inner exception.
                    throw new Exception(string.Format("Erro no lMontaParametrosSistema. Passo: {0}, Erro: {1}", stepCode, ex));
                }
            }
            else
            {
                // Reached when ConfiguraSistema found no registry key for the system name.
                throw new Exception("Configuração do sistema não encontrada no registry. Sistema: " + pSis.Sistema.Sistema);
            }
        }
    }
}
