/*
 * Sends text straight to a printer through the Windows spooler as a RAW job, so the bytes reach
 * the printer as they are. ImrpimirFrase builds one line by padding each text to its column and
 * cutting it to its width, then adds line feeds. SendStringToPrinter encodes the line and copies
 * it to unmanaged memory. SendBytesToPrinter opens the printer, starts a document and a page,
 * writes, and then ends and closes each in reverse order. The result is true only when
 * WritePrinter succeeds.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace lbMatricial
{
    /// <summary>
    /// Sends raw text to a printer through the Windows spooler (winspool.drv), as a RAW document, so the
    /// printer's own fonts and ESC/P codes are used.
    /// </summary>
    public class RawPrinterHelper
    {
        /// <summary>
        /// The sequential ANSI layout matches the level-1 document info struct that
        /// StartDocPrinterA reads, so the field order must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Sends the text (ANSI) to the printer named; false when the spooler refuses it.
        /// </summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework (UTF-8 on .NET
            // Core); the byte count, not the string length, is what gets sent.
            byte[] lBytes = Encoding.Default.GetBytes(szString);
            IntPtr lPonteiro = Marshal.AllocCoTaskMem(lBytes.Length);
            try
            {
                Marshal.Copy(lBytes, 0, lPonteiro, lBytes.Length);
                return SendBytesToPrinter(szPrinterName, lPonteiro, lBytes.Length);
            }
            finally
            {
                // Freed in finally so the unmanaged buffer is released even when the copy or the
                // send throws.
                Marshal.FreeCoTaskMem(lPonteiro);
            }
        }

        private static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
        {
            IntPtr hPrinter;
            bool lSucesso = false;
            // A null pOutputFile sends the job to the printer rather than to a file; "RAW" tells
            // the spooler to pass the bytes on untouched.
            var di = new DOCINFOA { pDocName = "Nota Fiscal", pDataType = "RAW" };
            // Each step is undone only if it started, so a failure at any stage still ends the
            // document and closes the handle; lSucesso stays false unless WritePrinter returns
            // true.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        int dwWritten;
                        lSucesso = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return lSucesso;
        }

        /// <summary>
        /// Prints one line: each text at its column (pColunaEsquerda, from 0) cut to its width (pColunaLargura),
        /// then feeds pLinhas lines. With SemQuebraLinha only the lines are fed.
        /// </summary>
        public static bool ImrpimirFrase(string[] pTextos, TipoLinha pTipoLinha, int pLinhas, string pImpressora, int[] pColunaEsquerda, int[] pColunaLargura)
        {
            var lLinha = new StringBuilder();
            // Texts are placed only for ComQuebraLinha; any other TipoLinha sends just the line
            // feeds.
            if (pTipoLinha == TipoLinha.ComQuebraLinha)
            {
                for (int i = 0; i < pTextos.Length; i++)
                {
                    string lTexto = pTextos[i] ?? "";
                    // Both column arrays need at least as many entries as pTextos. Example:
                    // "ABCDEF" and "XY" at columns 0 and 10 with widths 4 and 5 give "ABCD", six
                    // spaces, then "XY". A column the line has already passed gets no padding, so
                    // its text follows straight on.
                    if (lTexto.Length > pColunaLargura[i])
                        lTexto = lTexto.Substring(0, pColunaLargura[i]);
                    if (lLinha.Length < pColunaEsquerda[i])
                        lLinha.Append(' ', pColunaEsquerda[i] - lLinha.Length);
                    lLinha.Append(lTexto);
                }
            }
            // With pLinhas 0 no line feed is added at all.
            for (int i = 0; i < pLinhas; i++)
                lLinha.Append("\r\n");
            return SendStringToPrinter(pImpressora, lLinha.ToString());
        }
    }
}
