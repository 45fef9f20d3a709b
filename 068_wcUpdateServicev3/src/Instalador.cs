/*
 * Installs update files staged under a Temp folder beside each system's binaries, replacing the
 * live copies and registering COM components. InstalarAtualizacoes walks the systems table and
 * asks lGetListaArquivos for each system's staged files. Before the first non-empty batch it
 * raises OnKillProcesses once, so a subscriber can stop running programs or cancel. It then
 * deletes each old file, moves the staged one into place and passes it to RegistrarArquivo.
 * Progress is reported through OnUpdating for each file, failures go to the caller's LogGenerator,
 * and its list is sent after each system.
 */
using System;
using System.Diagnostics;
using System.IO;
using syroTo;
using wcUpdateService.v3.Update;

namespace wcUpdateService.v3
{
    /// <summary>
    /// Apart from the constant command name and the event subscribers it keeps no state, since each
    /// install call receives its own table and log.
    /// </summary>
    public class Instalador
    {
        /// <summary>
        /// Passed as the command of every UpdatingEventArgs raised by this class.
        /// </summary>
        private readonly string coCommand = UpdateConstants.InstalarAtualizacoes;
        public event UpdatingEventHandler OnUpdating;

        public event KillProcessesEventHandler OnKillProcesses;

        /// <summary>
        /// Raises OnUpdating only when a handler is attached. pPosicaoAtual is 1-based, so the
        /// third of 8 files arrives as 3 and 8.
        /// </summary>
        protected virtual void OnUpdatingEvent(string pSistema, int pPosicaoAtual, int pQuantidadeArquivos, string pMensagem)
        {
            if (OnUpdating != null)
            {
                OnUpdating(this, new UpdatingEventArgs(coCommand, pSistema, pPosicaoAtual, pQuantidadeArquivos, pMensagem));
            }
        }

        /// <summary>
        /// With no subscriber, pCancel keeps the value the caller set and the install goes on. With
        /// a subscriber, the handler's Cancel is copied back from a fresh args object that starts
        /// as false.
        /// </summary>
        protected virtual void OnKillProcessesEvent(ref bool pCancel)
        {
            if (OnKillProcesses != null)
            {
                KillProcessEventArgs lArgs = new KillProcessEventArgs();
                OnKillProcesses(this, lArgs);
                pCancel = lArgs.Cancel;
            }
        }

        public void InstalarAtualizacoes(dsUpdate.SistemasDataTable pSistemasDT, LogGenerator pLogGenerator)
        {
            // Shared across all systems in the table, so the kill-processes event is raised at
            // most once per call, even when several systems have staged files.
            bool lMessageBoxAlreadyShown = false;

            foreach (dsUpdate.SistemasRow lSistemaRow in pSistemasDT.Rows)
            {
                ValreNia.Sistema.Sistema lSistema = new ValreNia.Sistema.Sistema();

                lSistema.Parametros.pAddItem("Sistema", "UrlServidor", lSistemaRow.UrlServidor);
                lSistema.Sistema.Sistema = lSistemaRow.Sistema;
                lSistema.Cliente.Nome = lSistemaRow.Cliente;
                
                // PathBin may hold several paths separated by ';', and only the first is used. A
                // trailing backslash is added so file names can be appended directly; for example,
                // "C:\App;D:\Old" gives "C:\App\".
                string lRootPath = lSistemaRow.PathBin.Split(';')[0];
                lRootPath = lRootPath.EndsWith(@"\") ? lRootPath : lRootPath + @"\";

                dsUpdate.UpdateVersoesDataTable lUpdateVersoesDT = lGetListaArquivos(lRootPath);

                int lQtdeArquivos = lUpdateVersoesDT.Rows.Count;

                // Systems with nothing staged skip the event and leave the once-only flag unset.
                if (lQtdeArquivos > 0 && !lMessageBoxAlreadyShown)
                {
                    bool lCancel = false;
                    OnKillProcessesEvent(ref lCancel);

                    // Cancelling aborts the whole call, not just this system: the remaining
                    // systems are skipped and EnviarLista is not reached for this one.
                    if (lCancel)
                    {
                        return;
                    }
                    
                    lMessageBoxAlreadyShown = true;
                }

                int lPosicaoAtual = 0;

                foreach (dsUpdate.UpdateVersoesRow lUpdateVersoesRow in lUpdateVersoesDT.Rows)
                {
                    lPosicaoAtual += 1;
                    string lFileName = lUpdateVersoesRow.Nome;
                    OnUpdatingEvent(lSistemaRow.Sistema + " - " + lSistemaRow.Cliente, lPosicaoAtual, lQtdeArquivos, "Atualizando Arquivo \"" + lFileName + "\"");
                    
                    // Staged files sit in Temp under the root, in a subfolder chosen by Tipo. Any
                    // other Tipo value reads the file directly from Temp.
                    string lSourceDll = lRootPath.EndsWith(@"\") ? lRootPath + @"Temp\" : lRootPath + @"\Temp\";
                    bool lErroPermissao = false;

                    if (lUpdateVersoesRow.Tipo.Equals("ActiveX"))
                    {
                        lSourceDll += @"ActiveX\";
                    }
                    else if (lUpdateVersoesRow.Tipo.Equals("RegAsm"))
                    {
                        lSourceDll += @"DotNetRegAsm\";
                    }
                    else if (lUpdateVersoesRow.Tipo.Equals("Estrutural"))
                    {
                        lSourceDll += @"Estrutural\";
                    }

                    lSourceDll += lUpdateVersoesRow.Nome;

                    // The live copy is removed first because File.Move does not overwrite an
                    // existing destination.
                    if (File.Exists(lRootPath + lUpdateVersoesRow.Nome))
                    {
                        try
                        {
                            // A read-only file cannot be deleted, so any attribute set other than
                            // exactly Normal is reset first.
                            if (File.GetAttributes(lRootPath + lUpdateVersoesRow.Nome) != FileAttributes.Normal)
                            {
                                File.SetAttributes(lRootPath + lUpdateVersoesRow.Nome, FileAttributes.Normal);
                            }

                            File.Delete(lRootPath + lUpdateVersoesRow.Nome);
                        }
                        catch (IOException ex)
                        {
                            // Any failure here marks the file as skipped, leaving the live copy in
                            // place and the staged copy in Temp. The log message names the staged
                            // path, not the live one.
                            lErroPermissao = true;
                            pLogGenerator.InserirLog("Instalador", "InstalarAtualizacoes", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado porque arquivo correspondente na pasta principal estava em uso. Detalhes: " + ex, lSourceDll), DateTime.Now);
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            lErroPermissao = true;
                            pLogGenerator.InserirLog("Instalador", "InstalarAtualizacoes", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado porque o acesso ao arquivo correspondente na pasta principal foi negado. Provavelmente o usuário responsável pelo serviço não tem permissão para alterar o arquivo/pasta. Detalhes: " + ex, lSourceDll), DateTime.Now);
                        }
                        catch (Exception ex)
                        {
                            lErroPermissao = true;
                            pLogGenerator.InserirLog("Instalador", "InstalarAtualizacoes", "Erro Crítico", string.Format("O arquivo '{0}' não foi instalado devido a um erro ao tentar mudar os atributos ou deletar o arquivo correspondente na pasta principal. Detalhes: " + ex, lSourceDll), DateTime.Now);
                        }
                    }

                    // Exceptions from File.Move itself are not caught here. They propagate out of
                    // InstalarAtualizacoes, stopping the remaining files and systems.
                    if (!lErroPermissao)
                    {
                        File.Move(lSourceDll, lRootPath + lUpdateVersoesRow.Nome);
                        RegistrarArquivo(lRootPath + lUpdateVersoesRow.Nome, lUpdateVersoesRow.Tipo, pLogGenerator);
                    }
                }

                // Called once per system after its files, including systems with no files.
                pLogGenerator.EnviarLista();
            }
        }

        /// <summary>
        /// Registers a just-installed file according to its Tipo. A missing file is ignored without
        /// logging, and every error is logged rather than thrown, so a failed registration does not
        /// stop the caller's loop.
        /// </summary>
        public void RegistrarArquivo(string pArquivo, string pTipo, LogGenerator pLogGenerator)
        {
            try
            {
                if (File.Exists(pArquivo))
                {
                    // Type names are compared case-insensitively here, unlike the exact
                    // comparisons used when picking the Temp subfolder.
                    if (pTipo.ToUpper().Equals("REGASM"))
                    {
                        // RegAsm.exe is expected next to this program's own executing assembly.
                        var lSourcePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                        string lRegAsmPath = Path.Combine(lSourcePath, "RegAsm.exe");
                        if (File.Exists(lRegAsmPath))
                        {
                            // /s suppresses RegAsm's messages, and /codebase writes the file's
                            // path into the registration so the assembly can be loaded from this
                            // folder.
                            var lProcesso = Process.Start(new ProcessStartInfo(lRegAsmPath) { Arguments = "/s \"" + pArquivo + "\" /codebase", UseShellExecute = false });
                            // Waits at most 30 seconds. If RegAsm is still running after that,
                            // reading ExitCode throws InvalidOperationException, which the outer
                            // catch logs.
                            lProcesso.WaitForExit(30000);
                            if (lProcesso.ExitCode != 0)
                            {
                                pLogGenerator.InserirLog("Instalador", "RegistrarArquivo", "Erro Crítico", "Erro ao registrar o arquivo '" + pArquivo + "' do tipo RegAsm", DateTime.Now);
                            }
                            lProcesso.Close();                            
                        }
                        else
                        {
                            pLogGenerator.InserirLog("Instalador", "RegistrarArquivo", "Erro Crítico", "O arquivo RegAsm.exe não se encontra na pasta '" + lRegAsmPath + "'. Nenhuma dll será registrada.", DateTime.Now);
                        }
                    }
                    else if (pTipo.ToUpper().Equals("ACTIVEX"))
                    {
                        if (!RegCOMServer.RegisterActiveX(pArquivo))
                            pLogGenerator.InserirLog("Instalador", "RegistrarArquivo", "Erro Crítico", "Erro ao registrar o arquivo '" + pArquivo + "' do tipo ActiveX", DateTime.Now);
                    }
                    else
                    {
                        // Any other Tipo ends here, including "Estrutural" files moved by
                        // InstalarAtualizacoes. It is only logged, and the file stays installed.
                        pLogGenerator.InserirLog("Instalador", "RegistrarArquivo", "Erro Crítico", "Tipo de arquivo desconhecido. Tipo: " + pTipo + ". Arquivo: " + pArquivo, DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                pLogGenerator.InserirLog("Instalador", "RegistrarArquivo", "Erro Crítico", string.Format("Erro crítico na função RegistrarArquivo. Detalhes: {0}", ex), DateTime.Now);
            }
        }

        /// <summary>
        /// Builds the list of staged files from Temp, Temp\ActiveX and Temp\DotNetRegAsm, in that
        /// order, which is also the install order. A missing folder contributes nothing, so with no
        /// Temp folder the table comes back empty.
        /// </summary>
        private dsUpdate.UpdateVersoesDataTable lGetListaArquivos(string pPath)
        {
            dsUpdate.UpdateVersoesDataTable lUpdateVersoesDT = new dsUpdate.UpdateVersoesDataTable();

            // Adds a trailing backslash, as the caller does, so "Temp" can be appended directly.
            string lRootPath = pPath.EndsWith(@"\") ? pPath : pPath + @"\";

            // Obtém os arquivos da pasta Temp
            if (Directory.Exists(lRootPath + "Temp"))
            {
                var lDirectoryInfo = new DirectoryInfo(lRootPath + "Temp");
                foreach (var lFile in lDirectoryInfo.GetFiles())
                {
                    // UpdateServerVersoes.xml is never listed for installation, but its attributes
                    // are still handled below.
                    if (lFile.Name != "UpdateServerVersoes.xml")
                    {
                        dsUpdate.UpdateVersoesRow lRow = lUpdateVersoesDT.NewUpdateVersoesRow();
                        lRow.Nome = lFile.Name;
                        lRow.DataModificacao = lFile.LastWriteTime;
                        lUpdateVersoesDT.Rows.Add(lRow);
                    }

                    // In the Temp root only read-only files are reset, whereas the subfolders
                    // below reset every file's attributes unconditionally.
                    if (lFile.IsReadOnly)
                        lFile.Attributes = FileAttributes.Normal;
                }
            }

            // Obtém os arquivos da pasta Temp\ActiveX
            if (Directory.Exists(lRootPath + @"Temp\ActiveX"))
            {
                var lDirectoryInfo = new DirectoryInfo(lRootPath + @"Temp\ActiveX");
                foreach (var lFile in lDirectoryInfo.GetFiles())
                {
                    if (lFile.Name != "UpdateServerVersoes.xml")
                    {
                        dsUpdate.UpdateVersoesRow lRow = lUpdateVersoesDT.NewUpdateVersoesRow();
                        lRow.Nome = lFile.Name;
                        lRow.DataModificacao = lFile.LastWriteTime;
                        // This Tipo later selects both the Temp subfolder the file is moved from
                        // and the registration path in RegistrarArquivo. Rows from the Temp root
                        // get no Tipo.
                        lRow.Tipo = "ActiveX";
                        lUpdateVersoesDT.Rows.Add(lRow);
                    }

                    lFile.Attributes = FileAttributes.Normal;
                }
            }
            // Obtém os arquivos da pasta Temp\DotNetRegAsm
            if (Directory.Exists(lRootPath + @"Temp\DotNetRegAsm"))
            {
                var lDirectoryInfo = new DirectoryInfo(lRootPath + @"Temp\DotNetRegAsm");
                foreach (var lFile in lDirectoryInfo.GetFiles())
                {
                    if (lFile.Name != "UpdateServerVersoes.xml")
                    {
                        dsUpdate.UpdateVersoesRow lRow = lUpdateVersoesDT.NewUpdateVersoesRow();
                        lRow.Nome = lFile.Name;
                        lRow.DataModificacao = lFile.LastWriteTime;
                        lRow.Tipo = "RegAsm";
                        lUpdateVersoesDT.Rows.Add(lRow);
                    }

                    lFile.Attributes = FileAttributes.Normal;
                }
            }

            return lUpdateVersoesDT;
        }

        public delegate void UpdatingEventHandler(object sender, UpdatingEventArgs e);
        public delegate void KillProcessesEventHandler(object sender, KillProcessEventArgs e);
    }

    /// <summary>
    /// Passed to OnKillProcesses handlers. Setting Cancel to true makes InstalarAtualizacoes return
    /// before installing anything further.
    /// </summary>
    public class KillProcessEventArgs : EventArgs
    {
        public KillProcessEventArgs()
        {
            // Starts as false, so a handler that leaves it alone lets the install continue.
            Cancel = false;
        }

        public bool Cancel { get; set; }
    }
}
