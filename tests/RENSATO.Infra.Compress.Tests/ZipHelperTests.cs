/*
 * Round-trips files and folders through ZipHelper in a fresh temp root for each test instance.
 * ZipDirectory and UnzipDirectory keep the tree relative to the zipped folder, while ZipFiles
 * stores loose files flat. UnZipFiles creates its destination, overwrites files already there and
 * raises the static ControleProgressoEvent once per entry. ZipFiles and UnZipFiles report failures
 * as a plain Exception wrapping the real one, with a step label such as Passo 1 in the message.
 * The directory methods throw the IO exception directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using RENSATO.Infra.Compress;
using Xunit;

namespace RENSATO.Infra.Compress.Tests
{
    // One class: ControleProgressoEvent is static, so the tests that unzip must not run side by side.
    public class ZipHelperTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps each instance's files apart; Dispose removes the whole tree.
        /// </summary>
        private readonly string cRaiz = Path.Combine(Path.GetTempPath(), "ZipHelperTests_" + Guid.NewGuid().ToString("N"));

        public ZipHelperTests()
        {
            Directory.CreateDirectory(cRaiz);
        }

        public void Dispose()
        {
            Directory.Delete(cRaiz, true);
        }

        /// <summary>
        /// Creates the subfolder under the root and returns its path; if it already exists,
        /// CreateDirectory leaves it as it is.
        /// </summary>
        private string Pasta(string nome)
        {
            string iPasta = Path.Combine(cRaiz, nome);
            Directory.CreateDirectory(iPasta);
            return iPasta;
        }

        /// <summary>
        /// Creates missing parent folders first, so a nested path can be written in one call.
        /// </summary>
        private static void Grava(string pArquivo, string pTexto)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pArquivo));
            File.WriteAllText(pArquivo, pTexto);
        }

        [Fact]
        public void PastaCompactadaVoltaIgualEmOutroLugar()
        {
            string iOrigem = Pasta("origem");
            Grava(Path.Combine(iOrigem, "raiz.txt"), "raiz");
            Grava(Path.Combine(iOrigem, "sub", "a.txt"), "nivel 1");
            Grava(Path.Combine(iOrigem, "sub", "fundo", "b.txt"), "nivel 2");
            string iZip = Path.Combine(cRaiz, "pasta.zip");

            ZipHelper.ZipDirectory(new DirectoryInfo(iOrigem), iZip);
            string iDestino = Pasta("destino");
            ZipHelper.UnzipDirectory(new FileInfo(iZip), new DirectoryInfo(iDestino));

            Assert.Equal("raiz", File.ReadAllText(Path.Combine(iDestino, "raiz.txt")));
            Assert.Equal("nivel 1", File.ReadAllText(Path.Combine(iDestino, "sub", "a.txt")));
            Assert.Equal("nivel 2", File.ReadAllText(Path.Combine(iDestino, "sub", "fundo", "b.txt")));
            // The zipped folder's own name is not a level in the archive: its contents land
            // directly in the destination.
            Assert.False(Directory.Exists(Path.Combine(iDestino, "origem")));
        }

        [Fact]
        public void ArquivosCompactadosVoltamComProgressoAteOTotal()
        {
            string iOrigem = Pasta("origem");
            Grava(Path.Combine(iOrigem, "um", "x.txt"), "xis");
            Grava(Path.Combine(iOrigem, "dois", "y.txt"), "ipsilon");
            string iZip = Path.Combine(cRaiz, "arquivos.zip");

            // The two files come from different subfolders but extract side by side, so ZipFiles
            // drops their folders.
            ZipHelper.ZipFiles(new List<FileInfo> { new FileInfo(Path.Combine(iOrigem, "um", "x.txt")), new FileInfo(Path.Combine(iOrigem, "dois", "y.txt")) }, iZip);

            // The destination does not exist yet (UnZipFiles creates it) and an existing file is overwritten.
            string iDestino = Path.Combine(cRaiz, "novo");
            // A stale x.txt that the extraction must overwrite.
            Grava(Path.Combine(iDestino, "x.txt"), "antigo");
            var iProgresso = new List<string>();
            // Records "parcial/total" on each event. It is detached in finally so that a failed
            // extraction does not leave it on the static event for later tests.
            ZipHelper.ControleProgresso iHandler = (parcial, total) => iProgresso.Add(parcial + "/" + total);
            ZipHelper.ControleProgressoEvent += iHandler;
            try
            {
                ZipHelper.UnZipFiles(new FileInfo(iZip), new DirectoryInfo(iDestino));
            }
            finally
            {
                ZipHelper.ControleProgressoEvent -= iHandler;
            }

            Assert.Equal("xis", File.ReadAllText(Path.Combine(iDestino, "x.txt")));
            Assert.Equal("ipsilon", File.ReadAllText(Path.Combine(iDestino, "y.txt")));
            // Two entries give 1/2 then 2/2: the count is per entry, starts at one and ends at the
            // total.
            Assert.Equal(new[] { "1/2", "2/2" }, iProgresso);
        }

        [Fact]
        public void UnZipFilesRecriaSubpastasEPastaVaziaContandoCadaEntrada()
        {
            string iOrigem = Pasta("origem");
            Grava(Path.Combine(iOrigem, "sub", "fundo", "b.txt"), "nivel 2");
            Directory.CreateDirectory(Path.Combine(iOrigem, "vazia"));
            string iZip = Path.Combine(cRaiz, "pasta.zip");
            ZipHelper.ZipDirectory(new DirectoryInfo(iOrigem), iZip);

            string iDestino = Pasta("destino");
            var iProgresso = new List<string>();
            ZipHelper.ControleProgresso iHandler = (parcial, total) => iProgresso.Add(parcial + "/" + total);
            ZipHelper.ControleProgressoEvent += iHandler;
            try
            {
                ZipHelper.UnZipFiles(new FileInfo(iZip), new DirectoryInfo(iDestino));
            }
            finally
            {
                ZipHelper.ControleProgressoEvent -= iHandler;
            }

            Assert.Equal("nivel 2", File.ReadAllText(Path.Combine(iDestino, "sub", "fundo", "b.txt")));
            Assert.True(Directory.Exists(Path.Combine(iDestino, "vazia")));
            // A count of 2 shows that only b.txt and the empty folder are entries; folders that
            // only lead to files are recreated without being counted.
            Assert.Equal(new[] { "1/2", "2/2" }, iProgresso);
        }

        [Fact]
        public void EntradaComPontoPontoBarraEhRecusada()
        {
            string iZip = Path.Combine(cRaiz, "malicioso.zip");
            // Writes an archive by hand whose single entry name climbs one level above the
            // destination with ../.
            using (ZipArchive iArquivo = ZipFile.Open(iZip, ZipArchiveMode.Create))
            using (var iEscrita = new StreamWriter(iArquivo.CreateEntry("../fora.txt").Open()))
                iEscrita.Write("fuga");
            string iDestino = Pasta("destino");

            // The entry is refused with an IOException wrapped in an Exception whose message names
            // Passo 4, and no file appears in the parent folder.
            var iErro = Assert.Throws<Exception>(() => ZipHelper.UnZipFiles(new FileInfo(iZip), new DirectoryInfo(iDestino)));

            Assert.IsType<IOException>(iErro.InnerException);
            Assert.Contains("Passo 4", iErro.Message);
            Assert.False(File.Exists(Path.Combine(cRaiz, "fora.txt")));
        }

        [Fact]
        public void ErrosDeEntradaEZipExistente()
        {
            string iOrigem = Pasta("origem");
            Grava(Path.Combine(iOrigem, "a.txt"), "a");
            string iZip = Path.Combine(cRaiz, "existente.zip");
            // A file that is not a zip, placed at the target path.
            File.WriteAllText(iZip, "nao eh zip");

            // An existing target archive is left as it is.
            ZipHelper.ZipFiles(new List<FileInfo> { new FileInfo(Path.Combine(iOrigem, "a.txt")) }, iZip);
            Assert.Equal("nao eh zip", File.ReadAllText(iZip));

            // An empty file list fails inside the wrapper with a DirectoryNotFoundException.
            var iSemArquivos = Assert.Throws<Exception>(() => ZipHelper.ZipFiles(new List<FileInfo>(), Path.Combine(cRaiz, "vazio.zip")));
            Assert.IsType<DirectoryNotFoundException>(iSemArquivos.InnerException);

            var iSemZip = Assert.Throws<Exception>(() => ZipHelper.UnZipFiles(new FileInfo(Path.Combine(cRaiz, "falta.zip")), new DirectoryInfo(iOrigem)));
            // A missing archive fails at the first step.
            Assert.Contains("Passo 1", iSemZip.Message);

            // The directory methods do not wrap their errors. A missing source folder, or a
            // missing destination for UnzipDirectory, throws DirectoryNotFoundException itself,
            // unlike UnZipFiles, which creates its destination.
            Assert.Throws<DirectoryNotFoundException>(() => ZipHelper.ZipDirectory(new DirectoryInfo(Path.Combine(cRaiz, "falta")), Path.Combine(cRaiz, "b.zip")));
            Assert.Throws<DirectoryNotFoundException>(() => ZipHelper.UnzipDirectory(new FileInfo(iZip), new DirectoryInfo(Path.Combine(cRaiz, "falta"))));
        }
    }
}
