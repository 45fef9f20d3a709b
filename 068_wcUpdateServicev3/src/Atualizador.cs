/*
 * Finds the installed systems in the Windows registry, downloads newer files for each of their bin
 * folders from a web service, and re-registers components and runs repair packages on request.
 * BuscaSistemasInstalados builds the systems table that Atualizar and Reparar take as input.
 * Atualizar first rebuilds a per-folder inventory XML with lGerarXML, lGravaXML and lMergeXML,
 * then sends that inventory to GetLista and saves each returned file with lGravarArquivo under the
 * folder's Temp tree. cListaAtualizacaoTemp collects the files fetched in a run and is written to
 * the log by lGravarLogArquivosAtualizados. Both public operations report progress through events
 * and take a LogGenerator status on entry, setting it back to Ocioso when they end.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using syroTo;
using wcUpdateService.v3.Update;
using ValreNia.Sistema;
using Sistema = ValreNia.Sistema.Sistema;


namespace wcUpdateService.v3
{

    public class Atualizador
    {
        /// <summary>
        /// Signature for update progress handlers; the same UpdatingEventArgs type also serves
        /// repair progress.
        /// </summary>
        public delegate void UpdatingEventHandler(Object sender, UpdatingEventArgs e);
        /// <summary>
        /// Raised on every progress step of Atualizar, with the system label, position, total and a
        /// message.
        /// </summary>
        public event Atualizador.UpdatingEventHandler OnUpdating;

        /// <summary>
        /// Raises OnUpdating only when a handler is attached. It passes coCommandAtualizar as the
        /// command so a handler can tell these events from repair events that use the same argument
        /// type.
        /// </summary>
        protected virtual void OnUpdatingEvent(string pSistema, int pPosicaoAtual, int pQuantidadeArquivos, string pMensagem)
        {
            if (OnUpdating != null)
            {
                OnUpdating(this, new UpdatingEventArgs(coCommandAtualizar, pSistema, pPosicaoAtual, pQuantidadeArquivos, pMensagem));
            }
        }
        /// <summary>
        /// Repair progress uses the same argument shape as updates and differs only in the command
        /// value it carries.
        /// </summary>
        public delegate void RepairingEventHandler(Object sender, UpdatingEventArgs e);

        public event Atualizador.RepairingEventHandler OnRepairing;

        /// <summary>
        /// Raises OnRepairing only when subscribed, tagging the arguments with coCommandReparar.
        /// </summary>
        protected virtual void OnRepairingEvent(string pSistema, int pPosicaoAtual, int pQuantidadeArquivos, string pMensagem)
        {
            if (OnRepairing != null)
            {
                OnRepairing(this, new UpdatingEventArgs(coCommandReparar, pSistema, pPosicaoAtual, pQuantidadeArquivos, pMensagem));
            }
        }

        // Metodo principal de atualização do sistema.
        public void Atualizar(dsUpdate.SistemasDataTable pSistemasDT, LogGenerator pLogGenerator)
        {
            // If the log generator refuses the BaixandoAtualizacao status, the run stops before
            // the try, so the finally below does not run and the status is not reset here.
            if (!pLogGenerator.tryGetSession(Status.BaixandoAtualizacao, true))
                return;
            // Everything from here on is inside try/finally, so even the early return for a null
            // table resets the status to Ocioso.
            try
            {
                // Verifica se algum sistema valrenia está instalado
                if (pSistemasDT == null)
                {
                    // A null table is the only case that skips the update entirely. An empty table
                    // goes on and just loops zero times.
                    pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Não foi atualizado porque não possui sistemas valrenia instalados", DateTime.Now);
                    return;
                }

                pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Atualizando", DateTime.Now);

                // Rebuilds the inventory XML in every bin folder before any download. Files
                // already in the Temp subfolders are merged in, so the list sent to GetLista
                // reflects both installed files and files downloaded earlier.
                lGerarXML(pSistemasDT, pLogGenerator);
                // The list collects the files fetched across all systems and folders of this run.
                // It is cleared once here and logged once after the loop.
                cListaAtualizacaoTemp.Clear();
                foreach (dsUpdate.SistemasRow sistemaRow in pSistemasDT)
                {
                    // Each system has its own try, so a failure in one system is logged and the
                    // next system still runs. Any exception also skips the remaining folders of
                    // that system.
                    try
                    {
                        // PathBin can list several folders separated by ';'. For example,
                        // "C:\App;D:\App2\" yields "C:\App" and "D:\App2\".
                        string[] vPaths = sistemaRow.PathBin.Split(';');

                        pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Atualizando " + sistemaRow.Sistema + ". Cliente: " + sistemaRow.Cliente, DateTime.Now);
                        OnUpdatingEvent(sistemaRow.Sistema + " - " + sistemaRow.Cliente, 0, 0, "Verificando Sistema...");

                        // Le todos os diretórios.
                        foreach (string vBin in vPaths)
                        {
                            // Ensures a trailing backslash so that the XML name and "Temp\" can be
                            // appended by plain concatenation. For example, "C:\App" becomes
                            // "C:\App\".
                            string vPath = (vBin.EndsWith("\\")) ? vBin : vBin + "\\";
                            // Progress position restarts at zero for each folder, because the
                            // total comes from that folder's server list.
                            int vPosicaoAtual = 0;

                            pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Atualizando " + sistemaRow.Sistema + ". Cliente: " + sistemaRow.Cliente + ", Pasta: " + vPath, DateTime.Now);
                            OnUpdatingEvent(sistemaRow.Sistema + " - " + sistemaRow.Cliente, 0, 0, "Verificando atualizações...");

                            // Stays empty when the folder has no inventory XML. In that case
                            // GetLista receives an empty list of local files.
                            dsUpdate.UpdateVersoesDataTable vListaAtualizacao = new dsUpdate.UpdateVersoesDataTable();

                            // A new Sistema is configured for each folder from the row's
                            // UrlServidor, Sistema and Cliente. The web service proxy below is
                            // created from it.
                            Sistema vSis = new Sistema();
                            vSis.Parametros.pAddItem(nameof(Sistema), nameof(sistemaRow.UrlServidor), sistemaRow.UrlServidor);
                            vSis.Sistema.Sistema = sistemaRow.Sistema;
                            vSis.Cliente.Nome = sistemaRow.Cliente;

                            //Cria conexão com o web service.
                            Update.Update vWsUpdate = (Update.Update)vSis.CriarWebService(typeof(Update.Update));

                            // Builds the proxy part of the diagnostic log line. When a proxy is
                            // set, its address and credential user and domain are appended.
                            string vInfoProxy = " - Proxy=";
                            if (vWsUpdate.Proxy == null)
                            {
                                vInfoProxy += "Não";
                            }
                            else
                            {
                                System.Net.WebProxy vProxy = (System.Net.WebProxy)vWsUpdate.Proxy;
                                System.Net.NetworkCredential vNetCredentials = (System.Net.NetworkCredential)vProxy.Credentials;

                                vInfoProxy = vInfoProxy + "Sim" + " - ProxyAddress=" + vProxy.Address + " - CredentialsUserName=" + vNetCredentials.UserName + " - CredentialsDomain=" + vNetCredentials.Domain;
                            }

                            pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Informações webservice: URL=" + vWsUpdate.Url + vInfoProxy, DateTime.Now);

                            //Verifica se existe o arquivo XML nessa pasta.
                            if (File.Exists(vPath + cNomeArquivoXML))
                            {
                                vListaAtualizacao.ReadXml((vPath + cNomeArquivoXML));
                            }


                            //Verifica lista de Update.
                            dsUpdate.UpdateVersoesDataTable vUpdateFiles = vWsUpdate.GetLista(vSis.SessaoInfoGerar(), vListaAtualizacao);
                            // The row count of the server's answer is both the loop size and the
                            // progress total. For example, 3 rows report 1/3, 2/3, 3/3.
                            int vQuantidadeArquivos = vUpdateFiles.Rows.Count;

                            if (vQuantidadeArquivos > 0)
                            {
                                foreach (dsUpdate.UpdateVersoesRow vUpdateVersao in vUpdateFiles.Rows)
                                {
                                    vPosicaoAtual++;
                                    OnUpdatingEvent(sistemaRow.Sistema + " - " + sistemaRow.Cliente, vPosicaoAtual, vQuantidadeArquivos, "Baixando Arquivo \"" + vUpdateVersao.Nome + "\"");

                                    // The file is recorded before the download and removed again
                                    // if the download fails. At the end, the list holds only files
                                    // that were saved.
                                    cListaAtualizacaoTemp.Rows.Add(new object[] { vUpdateVersao.Nome, vUpdateVersao.Versao, vUpdateVersao.DataModificacao });

                                    pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Adicionado na lista para atualização o arquivo: Nome:" + vUpdateVersao.Nome, DateTime.Now);
                                    // Downloads go to Temp\ plus a subfolder chosen by Tipo:
                                    // "RegAsm" goes to DotNetRegAsm, "ActiveX" to ActiveX and
                                    // "Estrutural" to Estrutural. Any other type lands directly in
                                    // Temp\. For example, an ActiveX file for "C:\App\" goes to
                                    // "C:\App\Temp\ActiveX\". The comparison is case-sensitive.
                                    string vPathGravacao = vPath + @"Temp\";

                                    if (vUpdateVersao.Tipo.Equals("RegAsm"))
                                        vPathGravacao += @"DotNetRegAsm\";
                                    else if (vUpdateVersao.Tipo.Equals("ActiveX"))
                                        vPathGravacao += @"ActiveX\";
                                    else if (vUpdateVersao.Tipo.Equals("Estrutural"))
                                        vPathGravacao += @"Estrutural\";

                                    if (!vPathGravacao.EndsWith(@"\"))
                                        vPathGravacao = vPathGravacao + @"\";

                                    //Captura o arquivo no servidor e grava localmente.
                                    if (!lGravarArquivo(vSis, vWsUpdate, pLogGenerator, vPathGravacao, vUpdateVersao.Nome, vUpdateVersao.Tipo))
                                    {
                                        // Finds the row just added by Nome, doubling single quotes
                                        // for the DataTable filter syntax. For example, O'x.dll
                                        // becomes 'O''x.dll'. Index 0 is the first match.
                                        cListaAtualizacaoTemp.Rows.Remove(cListaAtualizacaoTemp.Select("Nome = '" + vUpdateVersao.Nome.Replace("'", "''") + "'")[0]);
                                    }
                                    else
                                    {
                                        // Stamps the saved file with the server's DataModificacao.
                                        // The next lGravaXML, which reads LastWriteTimeUtc, then
                                        // reports the server's date for this file.
                                        File.SetLastWriteTimeUtc(vPathGravacao + vUpdateVersao.Nome, vUpdateVersao.DataModificacao);
                                    }

                                    // Called after every file, whether the download succeeded or
                                    // failed.
                                    pLogGenerator.EnviarLista();
                                }
                            }
                            else
                            {
                                // An empty server answer means nothing differs for this folder.
                                // The folder is logged and skipped.
                                pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Lista de dlls a serem atualizadas veio vazia. Sistema já está atualizado.", DateTime.Now);
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        // The full exception text goes into the log together with the system and
                        // client that failed.
                        pLogGenerator.InserirLog("Atualizador", "Atualizar", "Erro Crítico", ("Erro ao Baixar Atualizações do Servidor. Sistema: " + sistemaRow.Sistema + ". Cliente: " + sistemaRow.Cliente + ". Detalhes: " + e), DateTime.Now);
                    }

                }
                // Runs after every system has been tried, including systems whose loop ended in
                // the catch above.
                lGravarLogArquivosAtualizados(pLogGenerator);
                pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Terminou Atualização", DateTime.Now);
            }
            catch (System.Exception e)
            {
                // Reached only by failures outside the per-system try, such as an exception from
                // lGerarXML.
                pLogGenerator.InserirLog("Atualizador", "Atualizar", "Erro Crítico", "Erro ao Baixar Atualizações do Servidor. Detalhes: " + e, DateTime.Now);
            }
            finally
            {
                // A forced collection runs after each run, before the status goes back to Ocioso.
                System.GC.Collect();
                // Releases the session by switching the status to Ocioso, on success, failure or
                // early return.
                pLogGenerator.tryGetSession(Status.Ocioso, true);
            }
        }

        private void lGravarLogArquivosAtualizados(LogGenerator pLogGenerator)
        {
            string vLogArquivos = "";
            try
            {
                foreach (dsUpdate.UpdateVersoesRow vRow in cListaAtualizacaoTemp)
                {
                    vLogArquivos += vRow.Nome;
                    if (vRow.Versao.Length > 0)
                    {
                        vLogArquivos += " - " + vRow.Versao;
                    }
                    vLogArquivos += " - " + vRow.DataModificacao.ToString() + "|";
                }
                // One summary entry is written either way, so an empty run is still visible in the
                // log.
                if (cListaAtualizacaoTemp.Rows.Count > 0)
                {
                    pLogGenerator.InserirLog("Atualizador", "lGravarLogArquivosAtualizados", "Informativo", vLogArquivos, DateTime.Now);
                }
                else
                {
                    pLogGenerator.InserirLog("Atualizador", "lGravarLogArquivosAtualizados", "Informativo", "Lista de arquivos vazia", DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                // Errors while building the text are logged at the Informativo level, not as
                // critical.
                pLogGenerator.InserirLog("Atualizador", "lGravarLogArquivosAtualizados", "Informativo", "Erro ao gerar lista de dlls que foram atualizada. Mensagem: " + ex.Message + ".", DateTime.Now);
            }
        }

        // Faz o download do arquivo e persiste no disco.
        private bool lGravarArquivo(Sistema pSis, Update.Update pWsUpdate, LogGenerator pLogGenerator, string pPathGravacao, string pNomeArquivo, string pTipo)
        {
            // The download happens outside the try. An exception from GetArquivo reaches
            // Atualizar's per-system catch, which ends the remaining files and folders of that
            // system.
            byte[] vBA = pWsUpdate.GetArquivo(pSis.SessaoInfoGerar(), pNomeArquivo, pTipo);
            bool vResultado = false;

            // A zero-length answer counts as "file not returned" and yields false. The caller then
            // drops the file from the updated list.
            if (vBA.Length > 0)
            {
                try
                {
                    pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Inicia tentativa de atualizar o arquivo de nome: " + pNomeArquivo, DateTime.Now);

                    // Both paths are resolved to full form before the containment check. For
                    // example, base "C:\App\Temp\" with name "..\x.dll" resolves to
                    // "C:\App\x.dll". That path does not start with the base, so it is rejected.
                    string vPathBase = Path.GetFullPath(pPathGravacao);
                    string vPathArquivo = Path.GetFullPath(Path.Combine(vPathBase, pNomeArquivo));

                    // Rejects names that resolve outside the target folder, and also names that
                    // resolve to the folder itself, such as an empty name, whose full path has the
                    // same length as the base.
                    if (!vPathArquivo.StartsWith(vPathBase, StringComparison.OrdinalIgnoreCase) || vPathArquivo.Length <= vPathBase.Length)
                    {
                        pLogGenerator.InserirLog("Atualizador", "lGravarArquivo", "Erro Crítico", "Nome de arquivo inválido retornado pelo WebService: '" + pNomeArquivo + "'.", DateTime.Now);
                        return false;
                    }

                    // Creates the type subfolder on first use. CreateDirectory also creates Temp
                    // if it is missing.
                    if (!Directory.Exists(pPathGravacao))
                        Directory.CreateDirectory(pPathGravacao);

                    // FileMode.Create overwrites a file of the same name left by an earlier
                    // download.
                    FileStream vFs = new FileStream(vPathArquivo, FileMode.Create);
                    vFs.Write(vBA, 0, vBA.Length);
                    vFs.Close();

                    pLogGenerator.InserirLog("Atualizador", "Atualizar", "Informativo", "Atualizado o arquivo de nome: " + pNomeArquivo, DateTime.Now);
                    // True only after the bytes were written and the stream closed without an
                    // exception.
                    vResultado = true;
                }
                catch (Exception ex)
                {
                    // Any write failure, such as access denied or a locked file, is logged and
                    // turned into false instead of being thrown.
                    pLogGenerator.InserirLog("Atualizador", "lGravarArquivo", "Erro Crítico", "Erro ao gravar o arquivo. Mensagem: " + ex.Message + ".", DateTime.Now);
                    vResultado = false;
                }
            }
            else
            {
                pLogGenerator.InserirLog("Atualizador", "lGravarArquivo", "Erro Crítico", "WebService não retornou o arquivo '" + pNomeArquivo + "'.", DateTime.Now);
                return false;
            }

            return vResultado;
        }

        //Faz o merge do arquivo de versoes
        private void lMergeXML(string pPathPrincipal, string pPathSecundaria)
        {
            // Merges the inventory XML of the secondary folder into the principal's and rewrites
            // the principal's file. Both paths get a trailing backslash so the XML name can be
            // appended.
            string vPathP = (pPathPrincipal.EndsWith("\\")) ? pPathPrincipal : pPathPrincipal + "\\";
            string vPathS = (pPathSecundaria.EndsWith("\\")) ? pPathSecundaria : pPathSecundaria + "\\";

            dsUpdate.UpdateVersoesDataTable vListaPrincipal = new dsUpdate.UpdateVersoesDataTable();
            dsUpdate.UpdateVersoesDataTable vListaSecundaria = new dsUpdate.UpdateVersoesDataTable();

            // A missing XML on either side simply leaves that table empty.
            if (File.Exists(vPathP + cNomeArquivoXML))
            {
                vListaPrincipal.ReadXml(vPathP + cNomeArquivoXML);
            }
            if (File.Exists(vPathS + cNomeArquivoXML))
            {
                vListaSecundaria.ReadXml(vPathS + cNomeArquivoXML);
            }

            foreach (dsUpdate.UpdateVersoesRow vRow in vListaSecundaria.Rows)
            {
                // Looks up the secondary row's Nome in the principal list, doubling quotes for the
                // filter syntax.
                DataRow[] vRows = vListaPrincipal.Select("Nome = '" + vRow.Nome.Replace("'", "''") + "'");

                // Only exactly one match is merged. Any other count, including zero, imports the
                // secondary row as a new entry.
                if (vRows.Length == 1)
                {
                    Version vVersaoVigente;
                    Version vVersaoNova;
                    // The version comparison is used only when the principal has a non-empty
                    // Versao and both strings parse as Version. Otherwise only the dates are
                    // compared.
                    if (vRows[0]["Versao"].ToString().Length > 0 && Version.TryParse(vRows[0]["Versao"].ToString(), out vVersaoVigente) && Version.TryParse(vRow.Versao, out vVersaoNova))
                    {
                        if (vVersaoNova.CompareTo(vVersaoVigente) > 0)
                        {
                            vRows[0]["Versao"] = vRow.Versao;
                            vRows[0]["DataModificacao"] = vRow.DataModificacao;
                        }
                    }
                    else
                    {
                        // Without comparable versions, only DataModificacao is advanced, and only
                        // when the secondary date is later.
                        if (vRow.DataModificacao.CompareTo(Convert.ToDateTime(vRows[0]["DataModificacao"])) > 0)
                        {
                            vRows[0]["DataModificacao"] = vRow.DataModificacao;
                        }
                    }
                }
                else
                {
                    vListaPrincipal.ImportRow(vRow);
                }
            }

            // Writes the file only when the principal has rows. If both inputs were empty, no XML
            // is created.
            if (vListaPrincipal.Rows.Count > 0)
            {
                vListaPrincipal.WriteXml(vPathP + cNomeArquivoXML);
            }
        }

        // Metodo de Busca de Arquivo XML original dos arquivos na maquina.
        private void lGerarXML(dsUpdate.SistemasDataTable pSistemasDT, LogGenerator pLogGenerator)
        {
            // Holds lowercased, slash-terminated paths already handled. For example, "C:\App" and
            // "c:\app\" from two systems are processed once.
            DataTable vListPaths = new DataTable();
            vListPaths.Columns.Add("Path", typeof(string));

            // A null table leaves every inventory untouched.
            if (pSistemasDT == null)
                return;

            // Le todos os diretórios.
            foreach (dsUpdate.SistemasRow vSistema in pSistemasDT)
            {
                string[] vPaths = vSistema.PathBin.Split(';');

                foreach (string vBin in vPaths)
                {
                    string vPath = (vBin.EndsWith(@"\")) ? vBin : vBin + @"\";

                    // The path is lowercased and quotes are doubled so the filter compares
                    // case-insensitively and cannot break on an apostrophe.
                    if (vListPaths.Select("Path = '" + vPath.ToLower().Replace("'", "''") + "'").Length == 0)
                    {
                        // Rebuilds the bin folder's own inventory first. The merges below then lay
                        // the Temp entries on top of it.
                        lGravaXML(vBin, pLogGenerator);

                        // The subfolders are merged into Temp before Temp is merged into bin, so
                        // the bin XML ends with the newest entry from anywhere in the tree. For
                        // example, a.ocx 1.0 in bin and 1.1 in Temp\ActiveX gives Temp 1.1, then
                        // bin 1.1.
                        if (Directory.Exists(vPath + @"Temp"))
                        {
                            lGravaXML(vPath + @"Temp", pLogGenerator);

                            if (Directory.Exists(vPath + @"Temp\ActiveX"))
                            {
                                lGravaXML(vPath + @"Temp\ActiveX", pLogGenerator);
                                lMergeXML(vPath + @"Temp\", vPath + @"Temp\ActiveX");
                            }
                            if (Directory.Exists(vPath + @"Temp\DotNetRegAsm"))
                            {
                                lGravaXML(vPath + @"Temp\DotNetRegAsm", pLogGenerator);
                                lMergeXML(vPath + @"Temp\", vPath + @"Temp\DotNetRegAsm");
                            }
                            if (Directory.Exists(vPath + @"Temp\Estrutural"))
                            {
                                lGravaXML(vPath + @"Temp\Estrutural", pLogGenerator);
                                lMergeXML(vPath + @"Temp\", vPath + @"Temp\Estrutural");
                            }
                            // This final merge makes the bin inventory include files that so far
                            // exist only under Temp.
                            lMergeXML(vPath, vPath + @"Temp");
                        }
                        else
                        {
                            // Without an existing Temp, nothing is merged and the bin XML lists
                            // only bin files. The folder is created so later downloads have a
                            // base.
                            Directory.CreateDirectory(vPath + @"Temp");
                        }

                        // The path is recorded only after its inventory is done. Later systems
                        // that share this folder skip it.
                        DataRow vNewRow = vListPaths.NewRow();
                        vNewRow["Path"] = vPath.ToLower();
                        vListPaths.Rows.Add(vNewRow);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the folder's inventory XML with a fresh listing of its top-level files.
        /// Subfolders are not scanned, which is why lGerarXML calls this once per subfolder.
        /// </summary>
        private void lGravaXML(string pPath, LogGenerator pLogGenerator)
        {
            dsUpdate.UpdateVersoesDataTable vListaArquivos = new dsUpdate.UpdateVersoesDataTable();

            // The old XML is deleted before the try. A failure here propagates through lGerarXML
            // to Atualizar's outer catch.
            if (File.Exists(Path.Combine(pPath, cNomeArquivoXML)))
            {
                File.Delete(Path.Combine(pPath, cNomeArquivoXML));
            }

            //Cria Tabela com a lista de todos os arquivos.
            try
            {
                // A missing folder makes GetFiles throw. The exception is caught below and logged,
                // and no XML is written.
                DirectoryInfo vDinfo = new DirectoryInfo(pPath);
                FileInfo[] vFils = vDinfo.GetFiles();

                foreach (FileInfo vFile in vFils)
                {
                    // Skips the inventory file itself so it never lists itself.
                    if (vFile.Name != cNomeArquivoXML)
                    {
                        dsUpdate.UpdateVersoesRow vVersoesRow = vListaArquivos.NewUpdateVersoesRow();

                        vVersoesRow.Nome = vFile.Name;

                        // DLL and EXE files get the assembly version when they are managed. Other
                        // extensions keep an empty version and are compared by date only.
                        if (vFile.Extension.ToUpper().Equals(".DLL") || vFile.Extension.ToUpper().Equals(".EXE"))
                        {
                            try
                            {
                                // GetAssemblyName throws for files that are not .NET assemblies,
                                // such as native DLLs. The catch then falls back to the Win32 file
                                // version resource.
                                AssemblyName vAn = AssemblyName.GetAssemblyName(vFile.FullName);
                                vVersoesRow.Versao = vAn.Version.ToString();
                            }
                            catch (Exception)
                            {
                                vVersoesRow.Versao = System.Diagnostics.FileVersionInfo.GetVersionInfo(vFile.FullName).FileVersion;
                            }
                        }
                        else if (vFile.Extension.ToUpper().Equals(".OCX"))
                        {
                            // OCX files are never .NET assemblies here, so they go straight to the
                            // file version resource.
                            vVersoesRow.Versao = System.Diagnostics.FileVersionInfo.GetVersionInfo(vFile.FullName).FileVersion;
                        }

                        // The UTC write time is the date lMergeXML compares and Atualizar stamps
                        // with the server's date.
                        vVersoesRow.DataModificacao = vFile.LastWriteTimeUtc;
                        vListaArquivos.Rows.Add(vVersoesRow);
                    }
                }

                // An empty folder ends up with no XML at all, not an empty one.
                if (vListaArquivos.Rows.Count > 0)
                {
                    vListaArquivos.WriteXml(Path.Combine(pPath, cNomeArquivoXML));
                }
            }
            catch (Exception ex)
            {
                pLogGenerator.InserirLog("Atualizador", "lGravaXML", "Erro Crítico", "Erro ao gravar o arquivo XML na pasta " + pPath + ". Mensagem: " + ex.Message + ".", DateTime.Now);
            }
        }


        // Método que recebe Sistemas Instalados.
        public dsUpdate.SistemasDataTable BuscaSistemasInstalados(LogGenerator pLogGenerator, string pRunningPath)
        {
            // Reads two registry sources into one table: SOFTWARE\Valrenia for .NET systems and
            // SOFTWARE\CYVATRA for VB6 systems. Each source has its own try, so a failure in one
            // keeps the rows found in the other.
            dsUpdate.SistemasDataTable vSistemasInstalados = new dsUpdate.SistemasDataTable();

            // OpenSubKey returns null when the key is absent. That null is what the checks below
            // treat as "nothing installed".
            RegistryKey vSoftwareValrenia = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valrenia");
            RegistryKey vSoftwareCYVATRA = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CYVATRA");
            // Starts true and is cleared by any missing prerequisite. The VB6 section resets it
            // before reusing it.
            bool vRetorno = true;

            #region Busca sistemas da valrenia .Net

            try
            {
                // Se não encontrou a chave no registro não tem sistemas DOTNET instalados.
                if (vSoftwareValrenia == null)
                {
                    vRetorno = false;
                }
                else
                {
                    // Se a chave "Sistemas" não estiver setada no registro.
                    if (vSoftwareValrenia.GetValue("Sistemas", "").ToString().Trim().Length == 0)
                    {
                        // An empty "Sistemas" value counts the same as a missing key.
                        vRetorno = false;
                    }
                }

                // Valida se existe registros .NET instalados
                if (!vRetorno)
                {
                    pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados .NET", "Informativo", "Não existem sistemas .NET instalados.", DateTime.Now);
                }
                else
                {
                    // "Sistemas" is a comma-separated list of subkey names. For example,
                    // "SisA,SisB" yields two systems.
                    string[] vStSistemas = ((string)vSoftwareValrenia.GetValue("Sistemas")).Split(',');
                    // Declared outside the loop, so the value is overwritten for each system
                    // before it is read.
                    string[] vStClientes = new string[0];

                    foreach (string vSistemas in vStSistemas)
                    {
                        // A missing system subkey gives null. The ?. calls then produce a null
                        // string, and no client is found.
                        RegistryKey vSistema = vSoftwareValrenia.OpenSubKey(vSistemas);
                        bool vExisteCliente = false;

                        // Busca chave "Clientes".
                        string vStTemp = vSistema?.GetValue("Clientes", "").ToString();

                        // "Clientes" holds a comma-separated list of client subkeys. For example,
                        // "C1,C2" yields one row per client.
                        if (vStTemp?.Length > 0)
                        {
                            vStClientes = vStTemp.Split(',');
                            if (vStClientes.Length > 0)
                            {
                                vExisteCliente = true;
                            }
                        }

                        // When there is no list, a single "Cliente" value is used as the only
                        // client.
                        if (!vExisteCliente)
                        {
                            // Busca a chave "Cliente"
                            vStTemp = vSistema?.GetValue("Cliente", "").ToString();
                            if (vStTemp?.Length > 0)
                            {
                                vStClientes = new[] { vStTemp };
                                vExisteCliente = true;
                            }
                        }

                        // Caso não tenha encontrado o cliente, gera o erro .
                        if (!vExisteCliente)
                        {
                            // A system with neither value is logged and skipped. The loop
                            // continues with the next system.
                            pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados .NET", "Erro Crítico", @"Erro ao buscar Sistemas Instalados: Não existe a chave ""Clientes"" nem a ""Cliente"" no Registro.", DateTime.Now);
                        }
                        else
                        {
                            // Each client produces at most one row, and only if all required
                            // values are found.
                            foreach (string vStCliente in vStClientes)
                            {
                                bool vValidaRegistro = true;

                                // Procura primeiro na chave da instância (cliente); se não encontrar, usa a chave do sistema.
                                RegistryKey vCliente = vSistema.OpenSubKey(vStCliente) ?? vSistema;

                                // The row's Sistema is the name from the "Sistemas" list, while
                                // Cliente below comes from the key's "Cliente" value.
                                dsUpdate.SistemasRow vSistemasNewRow = vSistemasInstalados.NewSistemasRow();
                                vSistemasNewRow.Sistema = vSistemas;

                                // PathBin is required and its absence is logged. Without it,
                                // Atualizar would have no folder to work on.
                                if (lValidaRegistro(pLogGenerator, vCliente, "PathBin", vSistemasNewRow.Sistema, true))
                                {
                                    vSistemasNewRow.PathBin = vCliente.GetValue("PathBin").ToString();
                                }
                                else
                                {
                                    vValidaRegistro = false;
                                }

                                // Cliente is read from the chosen key, which may be the client
                                // subkey or the system key itself.
                                if (lValidaRegistro(pLogGenerator, vCliente, "Cliente", vSistemasNewRow.Sistema, true))
                                {
                                    vSistemasNewRow.Cliente = vCliente.GetValue("Cliente").ToString();
                                }
                                else
                                {
                                    vValidaRegistro = false;
                                }


                                // UrlUpdate is preferred and is checked without logging. The URL
                                // is only an error when UrlUpdate and UrlServidor are both missing
                                // or empty.
                                if (lValidaRegistro(pLogGenerator, vCliente, "UrlUpdate", vSistemasNewRow.Sistema, false))
                                {
                                    vSistemasNewRow.UrlServidor = vCliente.GetValue("UrlUpdate").ToString();
                                }
                                else
                                {
                                    if (lValidaRegistro(pLogGenerator, vCliente, "UrlServidor", vSistemasNewRow.Sistema, true))
                                        vSistemasNewRow.UrlServidor = vCliente.GetValue("UrlServidor").ToString();
                                    else
                                        vValidaRegistro = false;
                                }


                                // A row with any missing required value is dropped. Its problems
                                // were already logged by lValidaRegistro.
                                if (vValidaRegistro)
                                {
                                    vSistemasInstalados.Rows.Add(vSistemasNewRow);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados .NET", "Erro Crítico", @"Erro ao buscar Sistemas Instalados .NET. Detalhes: " + ex, DateTime.Now);
            }
            #endregion

            #region Busca sistemas da valrenia VB6

            try
            {
                // Reset because the .NET section may have left the flag false.
                vRetorno = true;

                // Se não encontrou a chave no registro não tem sistemas VB6 instalados.
                if (vSoftwareCYVATRA == null)
                {
                    vRetorno = false;
                }
                else
                {
                    //Se a chave "Applications" não estiver setada no registro.
                    if (vSoftwareCYVATRA.GetValue("Applications", "").ToString().Trim().Length == 0)
                    {
                        // Both "Applications" and "Client" must be non-empty for VB6 systems to be
                        // read at all.
                        vRetorno = false;
                    }

                    //Se a chave "Client" não estiver setada no registro.
                    if (vSoftwareCYVATRA.GetValue("Client", "").ToString().Trim().Length == 0)
                    {
                        vRetorno = false;
                    }
                }


                // Valida se existe registros VB6 instalados
                if (!vRetorno)
                {
                    pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados VB6", "Informativo", "Não existem sistemas VB6 instalados.", DateTime.Now);
                }
                else
                {
                    // "Applications" is a comma-separated list of application names. All of them
                    // share the same client and install path.
                    string[] vStSistemas = (vSoftwareCYVATRA.GetValue("Applications") as string).Split(',');

                    string vCliente = vSoftwareCYVATRA.GetValue("Client") as string;
                    string vInstallPath;

                    // Without InstallPath, the folder the caller is running from is used as
                    // PathBin.
                    if (vSoftwareCYVATRA.GetValue("InstallPath") == null)
                        vInstallPath = pRunningPath;
                    else
                        vInstallPath = vSoftwareCYVATRA.GetValue("InstallPath") as string;

                    // Adds a trailing backslash. For example, "C:\VB" becomes "C:\VB\".
                    vInstallPath = (vInstallPath.EndsWith(@"\")) ? vInstallPath : vInstallPath + @"\";

                    foreach (string vSistemas in vStSistemas)
                    {
                        // Each application has its own try, so a bad key skips just that
                        // application.
                        try
                        {
                            dsUpdate.SistemasRow vSistemasNewRow = vSistemasInstalados.NewSistemasRow();
                            vSistemasNewRow.Sistema = vSistemas;
                            vSistemasNewRow.PathBin = vInstallPath;
                            vSistemasNewRow.Cliente = vCliente;

                            // Permite que o sistema esteja dentro de uma chave do cliente (chave Cliente\Sistema).
                            if (vCliente.Length > 0 && Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CYVATRA\" + vCliente + @"\" + vSistemas) != null)
                            {
                                // The key SOFTWARE\CYVATRA\<Client>\<Application> wins over
                                // SOFTWARE\CYVATRA\<Application>. When neither exists, the null
                                // key makes lValidaRegistro throw, and the application is logged
                                // and skipped.
                                RegistryKey vKeyCliente = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CYVATRA\" + vCliente + @"\" + vSistemas);

                                // UrlUpdate is preferred. Otherwise the "URL" value is used,
                                // without any check that it exists.
                                if (lValidaRegistro(pLogGenerator, vKeyCliente, "UrlUpdate", vSistemas, false))
                                    vSistemasNewRow.UrlServidor = vKeyCliente.GetValue("UrlUpdate") as string;
                                else
                                    vSistemasNewRow.UrlServidor = vKeyCliente.GetValue("URL") as string;
                            }
                            else
                            {
                                RegistryKey vKeyApplication = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CYVATRA\" + vSistemas);
                                if (lValidaRegistro(pLogGenerator, vKeyApplication, "UrlUpdate", vSistemas, false))
                                    vSistemasNewRow.UrlServidor = vKeyApplication.GetValue("UrlUpdate") as string;
                                else
                                    vSistemasNewRow.UrlServidor = vKeyApplication.GetValue("URL") as string;
                            }

                            // VB6 rows are added without checking the URL, unlike the .NET rows.
                            vSistemasInstalados.Rows.Add(vSistemasNewRow);
                        }
                        catch (Exception ex)
                        {
                            pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados VB6", "Erro Crítico", @"Erro ao buscar Sistemas Instalados: Erro ao buscar as chaves. Detalhes: " + ex, DateTime.Now);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                pLogGenerator.InserirLog("Atualizador", "BuscaSistemasInstalados VB6", "Erro Crítico", @"Erro ao buscar Sistemas Instalados VB6. Detalhes: " + ex, DateTime.Now);
            }
            #endregion

            return vSistemasInstalados;
        }

        // Metodo de busca de registro no padrão de busca de sistemas valrenia.
        private bool lValidaRegistro(LogGenerator pLogGenerator, RegistryKey pKey, string pChave, string pSistema, bool pGeraErro)
        {
            // Returns true only when the value exists and is a non-empty string. pGeraErro chooses
            // whether a missing or empty value is logged as critical. A non-string value, such as
            // a DWORD, makes the cast below throw into the caller's catch.
            if (pKey.GetValue(pChave) == null)
            {
                if (pGeraErro)
                {
                    pLogGenerator.InserirLog("Atualizador"
                        , "BuscaSistemasInstalados.lValidaRegistro"
                        , "Erro Crítico"
                        , $@"Erro ao buscar Sistemas Instalados: Não existe a chave ""{pChave}"" no Registro. Sistema: {pSistema}"
                        , DateTime.Now);
                }

                return false;
            }

            // An empty string counts the same as a missing value for the result, but gets its own
            // log message.
            if (((string)pKey.GetValue(pChave)).Length == 0)
            {
                if (pGeraErro)
                {
                    pLogGenerator.InserirLog("Atualizador"
                        , "BuscaSistemasInstalados.lValidaRegistro"
                        , "Erro Crítico"
                        , $@"Erro ao buscar Sistemas Instalados: Existe a chave ""{pChave}"" no Registro, porém esta não possui valor. Sistema: {pSistema}"
                        , DateTime.Now);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Repairs each unique bin folder in three steps. It clears file attributes and registers
        /// DLL and OCX files, then runs MSI and "REPAIR" packages from the Repair subfolder, and
        /// finally announces a RepairUser folder through OnRepairing. Status handling matches
        /// Atualizar, with ReparandoInstalacao as the working status.
        /// </summary>
        public void Reparar(dsUpdate.SistemasDataTable pSistemasDT, LogGenerator pLogGenerator)
        {
            if (!pLogGenerator.tryGetSession(Status.ReparandoInstalacao, true))
                return;
            try
            {
                // Lowercased folder paths already repaired, so a folder shared by several systems
                // is handled once.
                DataTable vListPaths = new DataTable();
                vListPaths.Columns.Add("Path", typeof(string));

                // Verifica se algum sistema valrenia está instalado
                if (pSistemasDT == null)
                {
                    // The finally block still runs and resets the status to Ocioso after this
                    // return.
                    pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Não foi reparado porque não possui sistemas Valrenia instalados", DateTime.Now);
                    return;
                }

                pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Iniciando Reparação...", DateTime.Now);

                foreach (dsUpdate.SistemasRow vSistemaRow in pSistemasDT)
                {
                    try
                    {
                        Sistema vSis = new Sistema();
                        vSis.Parametros.pAddItem(nameof(Sistema), nameof(vSistemaRow.UrlServidor), vSistemaRow.UrlServidor);
                        vSis.Sistema.Sistema = vSistemaRow.Sistema;
                        vSis.Cliente.Nome = vSistemaRow.Cliente;

                        // Folders are separated by ';', as in Atualizar.
                        string[] vPaths = vSistemaRow.PathBin.Split(';');
                        pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Raparando " + vSistemaRow.Sistema + ". Cliente: " + vSistemaRow.Cliente, DateTime.Now);
                        OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, 0, 0, "Verificando Sistema...");

                        // Le todos os diretórios.
                        foreach (string vBin in vPaths)
                        {
                            string vPath = (vBin.EndsWith(@"\")) ? vBin : vBin + @"\";

                            // Quotes are doubled and the path is lowercased so the lookup matches
                            // the form stored in vNewRow below.
                            if (vListPaths.Select("Path = '" + vPath.ToLower().Replace("'", "''") + "'").Length == 0)
                            {
                                // Busca as dlls
                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Registrando componentes. Sistema " + vSistemaRow.Sistema + ". Cliente: " + vSistemaRow.Cliente + ", Pasta: " + vPath, DateTime.Now);

                                OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, 0, 0, "Registrando componentes...");
                                int vQuantidadeArquivos;

                                try
                                {
                                    // The progress total counts the *.dll and *.ocx matches. The
                                    // loop then walks every file and filters by extension itself.
                                    // For example, 4 DLLs and 1 OCX give positions 1 to 5 of 5.
                                    int vPosicaoAtual = 0;
                                    DirectoryInfo vDirInfo = new DirectoryInfo(vPath);
                                    FileInfo[] vFils = vDirInfo.GetFiles("*.dll");
                                    vQuantidadeArquivos = vFils.Length;

                                    vFils = vDirInfo.GetFiles("*.ocx");
                                    vQuantidadeArquivos += vFils.Length;

                                    vFils = vDirInfo.GetFiles();
                                    Instalador vInstalador = new Instalador();

                                    foreach (FileInfo vFile in vFils)
                                    {
                                        if (vFile.Extension.ToUpper().Equals(".DLL") ||
                                            vFile.Extension.ToUpper().Equals(".OCX"))
                                        {
                                            vPosicaoAtual++;
                                            OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, vPosicaoAtual, vQuantidadeArquivos, "Registrando o Arquivo \"" + vFile.Name + "\"");
                                            try
                                            {
                                                // Any attribute set other than exactly Normal, such
                                                // as ReadOnly|Archive, is replaced with Normal.
                                                // Failures are logged and registration is still
                                                // attempted.
                                                if (File.GetAttributes(vFile.FullName) != FileAttributes.Normal)
                                                    File.SetAttributes(vFile.FullName, FileAttributes.Normal);
                                            }
                                            catch (IOException ex)
                                            {
                                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado porque arquivo correspondente na pasta principal estava em uso. Detalhes: {1}", vFile.FullName, ex), DateTime.Now);
                                            }
                                            catch (UnauthorizedAccessException ex)
                                            {
                                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado porque o acesso ao arquivo correspondente na pasta principal foi negado. Provavelmente o usuário responsável pelo serviço não tem permissão para alterar o arquivo/pasta. Detalhes: {1}", vFile.FullName, ex), DateTime.Now);
                                            }
                                            catch (Exception ex)
                                            {
                                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado devido a um erro ao tentar mudar os atributos ou deletar o arquivo correspondente na pasta principal. Detalhes: {1}", vFile.FullName, ex), DateTime.Now);
                                            }

                                            bool DotNetRegAsm = false;
                                            bool vActiveX = false;

                                            bool vIsDotNet = false;
                                            // Only .DLL files are probed. Loading the assembly
                                            // name succeeds only for managed assemblies.
                                            if (vFile.Extension.ToUpper().Equals(".DLL"))
                                            {
                                                try
                                                {
                                                    AssemblyName.GetAssemblyName(vFile.FullName);
                                                    vIsDotNet = true;
                                                }
                                                catch
                                                {
                                                    vIsDotNet = false;
                                                }
                                            }

                                            // Native DLLs and every OCX, which is never probed,
                                            // are registered as "Activex". Managed DLLs with
                                            // "INTEROP" in the name go to "RegAsm". Other managed
                                            // DLLs are not registered.
                                            if (!vIsDotNet)
                                            {
                                                vInstalador.RegistrarArquivo(vFile.FullName, "Activex", pLogGenerator);
                                                vActiveX = true;
                                            }
                                            else if (vFile.Name.ToUpper().Contains("INTEROP") && vFile.Extension.ToUpper() != "OCX")
                                            {
                                                vInstalador.RegistrarArquivo(vFile.FullName, "RegAsm", pLogGenerator);
                                                DotNetRegAsm = true;
                                            }
                                            else if (vFile.Extension.ToUpper() == "OCX")
                                            {
                                                vInstalador.RegistrarArquivo(vFile.FullName, "Activex", pLogGenerator);
                                                vActiveX = true;
                                            }

                                            // Reports which registration path each file took, as
                                            // Sim or Não for RegAsm and Activex.
                                            OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, vPosicaoAtual, vQuantidadeArquivos, "Tipo de registro para o Arquivo \"" + vFile.Name + "\": RegAsm (" + (DotNetRegAsm ? "Sim" : "Não") + "), Activex (" + (vActiveX ? "Sim" : "Não") + ")");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error in the folder scan skips the rest of this folder's
                                    // registrations. The package and RepairUser steps still run.
                                    pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", string.Format("Erro ao reparar o Sistema {2}-{3} na pasta {0}. Mensagem: {1}.", vPath, ex.Message, vSistemaRow.Sistema, vSistemaRow.Cliente), DateTime.Now);
                                }

                                //Instala Pacotes
                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Instalando pacotes de dependência do sistema. Sistema " + vSistemaRow.Sistema + ". Cliente: " + vSistemaRow.Cliente + ", Pasta: " + vPath, DateTime.Now);

                                OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, 0, 0, "Instalando pacotes de dependência do sistema...");

                                try
                                {
                                    // A missing Repair folder makes GetFiles throw, and the whole
                                    // package step is skipped without a log entry.
                                    DirectoryInfo vDirRepairInfo = new DirectoryInfo(vPath + @"\Repair");
                                    FileInfo[] vFilsRepair = vDirRepairInfo.GetFiles();
                                    int vPosicaoAtual = 0;

                                    // The total counts every file in Repair, so files that are
                                    // neither MSI nor REPAIR make the progress stop short of the
                                    // total.
                                    vQuantidadeArquivos = vFilsRepair.Length;

                                    // One Process object is reused. Close after each run releases
                                    // it so Start can launch the next package.
                                    using (Process vsProcess = new Process())
                                    {
                                        vsProcess.StartInfo.UseShellExecute = true;
                                        vsProcess.StartInfo.CreateNoWindow = true;
                                        vsProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                                        foreach (FileInfo vFile in vFilsRepair)
                                        {
                                            // MSI packages run through msiexec with /i for install
                                            // and /qn for no user interface. The check comes
                                            // first, so "repair.msi" is treated as an MSI.
                                            if (vFile.Extension.ToUpper().Equals(".MSI"))
                                            {
                                                vPosicaoAtual++;
                                                OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, vPosicaoAtual, vQuantidadeArquivos, "Instalando Pacote MSI \"" + vFile.Name + "\"");

                                                vsProcess.StartInfo.FileName = "msiexec.exe";
                                                vsProcess.StartInfo.Arguments = " /i \"" + vFile.FullName + "\" /qn";

                                                vsProcess.Start();
                                                // Waits at most 300000 ms, which is five minutes.
                                                // After that the loop moves on even if the package
                                                // is still running.
                                                vsProcess.WaitForExit(300000);
                                                vsProcess.Close();
                                            }
                                            else if (vFile.Name.ToUpper().Contains("REPAIR"))
                                            {
                                                vPosicaoAtual++;
                                                OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, vPosicaoAtual, vQuantidadeArquivos, "Instalando Pacote REPAIR \"" + vFile.Name + "\"");
                                                // Any other file whose name contains "REPAIR" is
                                                // launched directly, with no arguments.
                                                vsProcess.StartInfo.FileName = vFile.FullName;
                                                vsProcess.StartInfo.Arguments = "";

                                                vsProcess.Start();
                                                vsProcess.WaitForExit(300000);
                                                vsProcess.Close();

                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }

                                pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Enviando pasta de RepairUser para o wcUpdate. Sistema " + vSistemaRow.Sistema + ". Cliente: " + vSistemaRow.Cliente + ", Pasta: " + vPath, DateTime.Now);

                                //Envia a pasta do repairuser para o wcUpdate caso ela exista.
                                try
                                {
                                    // Only the path is passed on. Nothing in the RepairUser folder
                                    // is read or copied here.
                                    string vPathRepairUser = vPath + @"\RepairUser";

                                    // Verifica se o path existe
                                    if (Directory.Exists(vPathRepairUser))
                                    {
                                        // The path travels inside the message between these
                                        // markers, with position and count both 0, for a
                                        // subscriber to extract.
                                        OnRepairingEvent(vSistemaRow.Sistema + " - " + vSistemaRow.Cliente, 0, 0, "<RepairUserPath>" + vPathRepairUser + "</RepairUserPath>");
                                    }
                                }
                                catch (Exception)
                                {

                                }

                                // Called once per repaired folder, after all three steps.
                                pLogGenerator.EnviarLista();
                            }
                            // Runs for each folder entry, including ones skipped as duplicates, so
                            // the same path can be stored more than once.
                            DataRow vNewRow = vListPaths.NewRow();
                            vNewRow["Path"] = vPath.ToLower();
                            vListPaths.Rows.Add(vNewRow);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // A failure here ends this system's remaining folders. The next system is
                        // still repaired.
                        pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", ("Erro ao Reparar instalação do sistema. Sistema: " + vSistemaRow.Sistema + ". Cliente: " + vSistemaRow.Cliente + ". Detalhes: " + e), DateTime.Now);
                    }
                }
                pLogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Terminou Reparação dos Sistemas ValreNia.", DateTime.Now);

                // Logs cListaAtualizacaoTemp, which Reparar never fills.
                lGravarLogArquivosAtualizados(pLogGenerator);
            }
            catch (System.Exception e)
            {
                pLogGenerator.InserirLog("Atualizador", "Reparar", "Erro Crítico", ("Erro ao Reparar instalação dos Sistemas ValreNia. Detalhes: " + e), DateTime.Now);
            }
            finally
            {
                System.GC.Collect();
                // Returns the status to Ocioso whichever way the repair ended.
                pLogGenerator.tryGetSession(Status.Ocioso, true);
            }
        }

        /// <summary>
        /// Command values from syroTo.UpdateConstants, carried in the event arguments to mark a
        /// progress event as update or repair.
        /// </summary>
        private readonly string coCommandAtualizar = syroTo.UpdateConstants.AtualizarDoServidor;
        private readonly string coCommandReparar = syroTo.UpdateConstants.RepararSistema;

        /// <summary>
        /// Shared between Atualizar, which clears and fills it, and lGravarLogArquivosAtualizados,
        /// which reads it. It keeps its contents between runs until the next Atualizar clears it.
        /// </summary>
        private readonly dsUpdate.UpdateVersoesDataTable cListaAtualizacaoTemp = new dsUpdate.UpdateVersoesDataTable();
        /// <summary>
        /// The same file name is used in every folder. lGravaXML skips it when listing files.
        /// </summary>
        private string cNomeArquivoXML = "UpdateServerVersoes.xml";
    }
}
