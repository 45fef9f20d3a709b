/*
 * Tests the update service's download, install and registry steps against a fresh temporary folder
 * per test, which serves as PathBin and is deleted with everything under it in Dispose. Sistemas
 * builds the one-row system table the jobs take, pointing at that folder and at the URL given. The
 * download tests point it at ServidorUpdate: its Arquivos and Conteudos set what the server
 * offers, and its ListaRecebida holds what the client sent. Componente writes a module with a
 * chosen file version text, so a download can meet a version written with commas.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Win32;
using wcUpdateService.v3.Update;
using Xunit;

namespace wcUpdateService.v3.Tests
{
    /// <summary>
    /// The update service's jobs as UpdateService and ServerSocket join them: the installed systems read from the
    /// registry, the timer's download (Atualizador.Atualizar) into PathBin\Temp, and INSTALAR's move
    /// (Instalador.InstalarAtualizacoes) of the downloaded file over the old one.
    /// </summary>
    public class AtualizadorTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance; xUnit creates one instance per test, so each test gets its own
        /// folder.
        /// </summary>
        private readonly string _pathBin = Path.Combine(Path.GetTempPath(), "wcUpdateService068-" + Guid.NewGuid().ToString("N"));
        private readonly LogGenerator _log = new LogGenerator();

        public AtualizadorTests()
        {
            Directory.CreateDirectory(_pathBin);
        }

        public void Dispose()
        {
            // The delete is recursive, so Temp and any downloaded files go too.
            Directory.Delete(_pathBin, true);
        }

        /// <summary>
        /// Only Sistema, Cliente, PathBin and UrlServidor are filled in.
        /// </summary>
        private dsUpdate.SistemasDataTable Sistemas(string pUrl)
        {
            var lSistemas = new dsUpdate.SistemasDataTable();
            dsUpdate.SistemasRow lRow = lSistemas.NewSistemasRow();
            lRow.Sistema = "CymeRia";
            lRow.Cliente = "EVSATO";
            lRow.PathBin = _pathBin;
            lRow.UrlServidor = pUrl;
            lSistemas.Rows.Add(lRow);
            return lSistemas;
        }

        [Fact]
        public void Atualizar_envia_a_lista_da_pasta_e_baixa_so_o_que_fica_dentro_de_Temp()
        {
            File.WriteAllText(Path.Combine(_pathBin, "Modulo.dll"), "velho");
            var lData = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            using (var lServidor = new ServidorUpdate())
            {
                lServidor.Arquivos.Rows.Add("Modulo.dll", "1.0.0.1", lData, "");
                // Temp\..\Fora.dll resolves to PathBin\Fora.dll, and the asserts check that
                // nothing is written there.
                lServidor.Arquivos.Rows.Add(@"..\Fora.dll", "1.0.0.1", lData, "");
                lServidor.Conteudos["Modulo.dll"] = new byte[] { 1, 2, 3 };
                lServidor.Conteudos[@"..\Fora.dll"] = new byte[] { 9 };

                new Atualizador().Atualizar(Sistemas(lServidor.Url), _log);

                Assert.Contains("Modulo.dll", lServidor.ListaRecebida.Select(r => r.Nome));
                string lBaixado = Path.Combine(_pathBin, "Temp", "Modulo.dll");
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(lBaixado));
                // The downloaded file keeps the server's date as its last write time.
                Assert.Equal(lData, File.GetLastWriteTimeUtc(lBaixado));
                Assert.False(File.Exists(Path.Combine(_pathBin, "Fora.dll")));
                // The download only stages files under Temp; the live file stays as it was until
                // InstalarAtualizacoes runs.
                Assert.Equal("velho", File.ReadAllText(Path.Combine(_pathBin, "Modulo.dll")));
            }
        }

        /// <summary>Writes a module whose file version resource reads pVersao, as older ActiveX components carry it.</summary>
        private static void Componente(string pArquivo, string pVersao)
        {
            // Save access writes the assembly to pArquivo's folder, and the module file takes
            // pArquivo's full name, extension included, so the saved file is pArquivo itself.
            AssemblyBuilder lMontador = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(Path.GetFileNameWithoutExtension(pArquivo)), AssemblyBuilderAccess.Save, Path.GetDirectoryName(pArquivo));
            lMontador.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { pVersao }));
            lMontador.DefineDynamicModule(Path.GetFileNameWithoutExtension(pArquivo), Path.GetFileName(pArquivo));
            // Builds the Win32 version resource from the assembly's attributes, so the file
            // version reads pVersao as given, for example "1, 0, 0, 1".
            lMontador.DefineVersionInfoResource();
            lMontador.Save(Path.GetFileName(pArquivo));
        }

        [Fact]
        public void Atualizar_baixa_mesmo_com_um_componente_de_versao_escrita_com_virgulas()
        {
            Componente(Path.Combine(_pathBin, "Grafico.ocx"), "1, 0, 0, 1");
            Directory.CreateDirectory(Path.Combine(_pathBin, "Temp"));
            File.Copy(Path.Combine(_pathBin, "Grafico.ocx"), Path.Combine(_pathBin, "Temp", "Grafico.ocx"));
            using (var lServidor = new ServidorUpdate())
            {
                lServidor.Arquivos.Rows.Add("Modulo.dll", "1.0.0.1", new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc), "");
                lServidor.Conteudos["Modulo.dll"] = new byte[] { 1, 2, 3 };

                new Atualizador().Atualizar(Sistemas(lServidor.Url), _log);

                // The listed module still arrives, so the comma-written version does not stop the
                // run.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(_pathBin, "Temp", "Modulo.dll")));
            }
        }

        [Fact]
        public void InstalarAtualizacoes_move_o_arquivo_de_Temp_so_se_o_cliente_fechar_os_programas()
        {
            File.WriteAllText(Path.Combine(_pathBin, "Modulo.dll"), "velho");
            Directory.CreateDirectory(Path.Combine(_pathBin, "Temp"));
            File.WriteAllText(Path.Combine(_pathBin, "Temp", "Modulo.dll"), "novo");
            var lInstalador = new Instalador();
            bool lRecusa = true;
            // The handler reads lRecusa each time it is raised, so setting it to false before the
            // second call lets that call go ahead.
            lInstalador.OnKillProcesses += (s, e) => e.Cancel = lRecusa;

            // First call: the handler cancels, so the old file stays in place.
            lInstalador.InstalarAtualizacoes(Sistemas("http://127.0.0.1:1/"), _log);
            Assert.Equal("velho", File.ReadAllText(Path.Combine(_pathBin, "Modulo.dll")));

            lRecusa = false;
            // Second call: nothing cancels, so the Temp file replaces the live one and leaves
            // Temp.
            lInstalador.InstalarAtualizacoes(Sistemas("http://127.0.0.1:1/"), _log);
            Assert.Equal("novo", File.ReadAllText(Path.Combine(_pathBin, "Modulo.dll")));
            Assert.False(File.Exists(Path.Combine(_pathBin, "Temp", "Modulo.dll")));
        }

        [Fact]
        public void BuscaSistemasInstalados_le_cada_cliente_e_deixa_de_fora_o_sem_url()
        {
            const string lSistema = "Teste068";
            // Writes under the local machine key, keeping the prior Sistemas value so the finally
            // block can restore it.
            RegistryKey lValrenia = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Valrenia");
            object lSistemasAntes = lValrenia.GetValue("Sistemas");
            try
            {
                lValrenia.SetValue("Sistemas", lSistema);
                using (RegistryKey lChave = lValrenia.CreateSubKey(lSistema))
                {
                    // Client A gets both URLs, and client B gets neither.
                    lChave.SetValue("Clientes", "A,B");
                    using (RegistryKey lA = lChave.CreateSubKey("A"))
                    {
                        lA.SetValue("Cliente", "A");
                        lA.SetValue("PathBin", _pathBin);
                        lA.SetValue("UrlServidor", "http://127.0.0.1:8089/");
                        lA.SetValue("UrlUpdate", "http://127.0.0.1:8090/");
                    }
                    using (RegistryKey lB = lChave.CreateSubKey("B"))
                    {
                        lB.SetValue("Cliente", "B");
                        lB.SetValue("PathBin", _pathBin);
                    }
                }

                dsUpdate.SistemasDataTable lInstalados = new Atualizador().BuscaSistemasInstalados(_log, _pathBin);

                // Single fails unless exactly one row has this system, so client B, which has no
                // URL, must be left out.
                dsUpdate.SistemasRow lRow = lInstalados.Single(r => r.Sistema == lSistema);
                Assert.Equal("A", lRow.Cliente);
                Assert.Equal(_pathBin, lRow.PathBin);
                // The row's UrlServidor holds the value written under UrlUpdate, not the one
                // written under UrlServidor.
                Assert.Equal("http://127.0.0.1:8090/", lRow.UrlServidor);
            }
            finally
            {
                if (lSistemasAntes == null)
                    lValrenia.DeleteValue("Sistemas", false);
                else
                    lValrenia.SetValue("Sistemas", lSistemasAntes);
                // With false, no exception is thrown if the subtree is already gone.
                lValrenia.DeleteSubKeyTree(lSistema, false);
                lValrenia.Close();
            }
        }
    }
}
