/*
 * Wraps System.IO.Compression to zip and unzip files and folders, checking that paths exist before
 * any work is done. UnZipFiles and ZipFiles work entry by entry, keep a stage marker, and rethrow
 * any failure as a general Exception that carries the stage and the original error. UnZipFiles
 * also reports progress through a static event that is shared by every caller. ZipDirectory and
 * UnzipDirectory hand a whole folder to the ZipFile helpers in a single call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace RENSATO.Infra.Compress
{
    public class ZipHelper
    {
        /// <summary>
        /// Receives the count of entries handled so far and the total number of entries in the
        /// archive.
        /// </summary>
        public delegate void ControleProgresso(int parcial, int total);
        /// <summary>
        /// The event is static, so any subscriber gets progress from every UnZipFiles call in the
        /// process until it unsubscribes.
        /// </summary>
        public static event ControleProgresso ControleProgressoEvent;
        

        /// <summary>
        /// Descompacta um arquivo .zip
        /// </summary>
        /// <param name="zipFile">Arquivo de origem</param>
        /// <param name="destino">Pasta de destino</param>
        public static void UnZipFiles(FileInfo zipFile, DirectoryInfo destino)
        {
            // Holds the last stage reached; the catch block puts it in its message so a failure
            // can be traced to the step that raised it.
            string passo = "0";
            try
            {
                passo = "1";

                if (!zipFile.Exists)
                    throw new DirectoryNotFoundException("Arquivo: " + zipFile.FullName + " não encontrado.");

                // The destination folder is created when missing, whereas UnzipDirectory refuses
                // to run without one.
                if (!destino.Exists)
                    Directory.CreateDirectory(destino.FullName);


                passo = "2";
                using (ZipArchive archive = ZipFile.OpenRead(zipFile.FullName))
                {
                    int quantidadeTotalArquivos = archive.Entries.Count;
                    int contadorProcessados = 0;

                    // The root is normalized and given a trailing separator so the prefix test
                    // below cannot accept a sibling folder whose name merely starts with the
                    // same text (e.g. "C:\out" versus "C:\out2\x").
                    string pastaDestino = Path.GetFullPath(destino.FullName);
                    if (!pastaDestino.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                        pastaDestino += Path.DirectorySeparatorChar;

                    foreach (var file in archive.Entries)
                    {
                        passo = "4";

                        // The entry path is resolved to an absolute path so that ".." segments are
                        // collapsed; for destination C:\out, the entry "../x.txt" becomes
                        // C:\x.txt.
                        var destinationPath = Path.GetFullPath(Path.Combine(destino.FullName, file.FullName));

                        // With the C:\out example, C:\x.txt does not start with C:\out\, so the
                        // whole extraction stops here.
                        if (!destinationPath.StartsWith(pastaDestino, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Entrada " + file.FullName + " fora da pasta de destino.");

                        // Entries can name nested folders that are not listed as entries of their
                        // own, so the parent folder is created before the file is written.
                        if (!Directory.Exists(Path.GetDirectoryName(destinationPath)))
                        {
                            passo = "5";
                            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                        }

                        passo = "6";

                        // Folder entries have an empty Name and are only created as folders above;
                        // files that already exist are overwritten.
                        if (!string.IsNullOrEmpty(file.Name))
                            file.ExtractToFile(destinationPath, true);

                        contadorProcessados++;

                        // Folder entries are counted as well, so the last call always reports the
                        // partial count equal to the total.
                        ControleProgressoEvent?.Invoke(contadorProcessados, quantidadeTotalArquivos);
                    }

                    passo = "7";
                }
            }
            catch (Exception erro)
            {
                // Every exception is wrapped, including the ones thrown above, so callers must
                // read InnerException to get the original type.
                throw new Exception("Erro ao realizar da descompactação. Passo " + passo, erro);
            }
        }

        /// <summary>
        /// Compacta uma lista de arquivos em um .zip
        /// </summary>
        /// <param name="files">Lista de arquivos</param>
        /// <param name="destino">Arquivo de destino</param>
        public static void ZipFiles(List<FileInfo> files, string destino)
        {
            string passo = "0";
            try
            {
                passo = "1";
                if (files == null || !files.Any())
                    throw new DirectoryNotFoundException("Nenhum Arquivo encontrado. Arquivos = " + (files?.Count.ToString() ?? "Null"));

                if (!Directory.Exists(Path.GetDirectoryName(destino)))
                    throw new DirectoryNotFoundException("Destino:" + destino + " não encontrado.");

                passo = "2";
                // If the zip already exists, the method returns without writing anything and
                // without an error.
                if (File.Exists(destino))
                    return;

                passo = "3";
                using (ZipArchive archive = ZipFile.Open(destino, ZipArchiveMode.Create))
                {
                    passo = "4";
                    foreach (FileInfo file in files)
                    {
                        passo = "5";
                        // Only the bare file name is stored, so any folder structure is lost and
                        // files with the same name from different folders become separate entries
                        // with the same name.
                        archive.CreateEntryFromFile(file.FullName, file.Name, CompressionLevel.Optimal);
                    }
                }

                passo = "6";
            }
            catch (Exception erro)
            {
                throw new Exception("Erro ao realizar a compactação. Passo " + passo, erro);
            }
        }

        /// <summary>
        /// Compacta um diretório
        /// </summary>
        /// <param name="origem">Pasta de origem</param>
        /// <param name="zipFile">Arquivo zip de destino</param>
        public static void ZipDirectory(DirectoryInfo origem, string zipFile)
        {
            if (!origem.Exists)
                throw new DirectoryNotFoundException("Pasta de origem " + origem.FullName + " não existe");

            if (!Directory.Exists(Path.GetDirectoryName(zipFile)))
                throw new DirectoryNotFoundException("Pasta de destino " + Path.GetDirectoryName(zipFile) + " não existe");

            // Passing false leaves out the source folder itself, so entries are stored relative to
            // its contents.
            ZipFile.CreateFromDirectory(origem.FullName, zipFile, CompressionLevel.Optimal, false);
        }

        /// <summary>
        ///  Descompacta um diretório
        /// </summary>
        /// <param name="zipFile">Arquivo zip</param>
        /// <param name="destino">Diretório de destino</param>
        public static void UnzipDirectory(FileInfo zipFile, DirectoryInfo destino)
        {
            if (!destino.Exists)
                throw new DirectoryNotFoundException("Pasta de destino " + destino.FullName + " não existe");

            if (!zipFile.Exists)
                throw new DirectoryNotFoundException("Arquivo zip " + zipFile.FullName + " não existe");

            // This overload does not overwrite files and throws if an entry would replace a file
            // that already exists.
            ZipFile.ExtractToDirectory(zipFile.FullName, destino.FullName);
        }
    }
}
