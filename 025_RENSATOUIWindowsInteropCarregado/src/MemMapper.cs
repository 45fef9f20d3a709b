using System;
using System.Runtime.InteropServices;

namespace RENSATO.UI.Windows.Interop.Carregador
{
    /// <summary>
    /// Classe gerenciadora de memória compartilhada.
    /// Cria/abre/acessa uma área de memória.
    /// </summary>
    public class MemMapper : IDisposable
    {
        // Constantes.
        private const int API_NULL = 0;
        /// <summary>
        /// Win32 BOOL false, passed as bInheritHandle so the handle is not inherited.
        /// </summary>
        private const int API_FALSE = 0;

        /// <summary>
        /// Passing -1 as the file handle makes the mapping backed by the paging file, not by a disk
        /// file.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;

        private const int PAGE_READWRITE = 0x4;
        private const int SECTION_MAP_WRITE = 0x2;
        private const int FILE_MAP_WRITE = SECTION_MAP_WRITE;

        private const int ERROR_ALREADY_EXISTS = 183;

        // Variáveis.
        int hObj;
        /// <summary>
        /// Handles and addresses are held as int, which fits only a 32-bit process; in a 64-bit
        /// process the pointer would be truncated.
        /// </summary>
        int lpMap;
        int mSize;

        // Métodos API.
        [DllImport("kernel32", EntryPoint = "CloseHandle")]
        public static extern int CloseHandle(int hObject);

        [DllImport("kernel32", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory(int Destination, int Source, int Length);

        [DllImport("kernel32", EntryPoint = "CreateFileMapping")]
        public static extern int CreateFileMapping(int hFile, int lpFileMappigAttributes, int flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, string lpName);

        [DllImport("kernel32", EntryPoint = "MapViewOfFile")]
        public static extern int MapViewOfFile(int hFileMappingObject, int dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

        [DllImport("kernel32", EntryPoint = "OpenFileMapping")]
        public static extern int OpenFileMapping(int dwDesiredAccess, int bInheritHandle, string lpName);

        [DllImport("kernel32", EntryPoint = "UnmapViewOfFile")]
        public static extern int UnmapViewOfFile(int lpBaseAddress);

        /// <summary>
        /// Estrutura de segurança.
        /// </summary>
        private struct SECURITY_ATTRIBUTES
        {
            public int nLength { set; get; }
            public int lpSecurityDescriptor { set; get; }
            public int bInheritHandle { set; get; }
        }

        /// <summary>
        /// Fecha o mapeamento num bjeto de memória.
        /// </summary>
        public void CloseMap()
        {
            // The view is unmapped before the handle is closed; lpMap is not reset, only hObj
            // marks the map as closed.
            UnmapViewOfFile(lpMap);
            CloseHandle(hObj);
            hObj = MemMapper.API_NULL;
        }

        /// <summary>
        /// Cria um mapeamento de memória.
        /// </summary>
        /// <param name="name">Nome do mapa.</param>
        /// <param name="size">Tamanho do mapa em memória.</param>
        public void CreateMap(string name, int size)
        {
            if (size < 1)
            {
                throw new Exception("Tamanho deve ser de pelo menos 1 byte.");
            }

            // Size high word is 0, so size is the whole byte count. If the name already exists the
            // existing mapping is returned and hObj is still non-zero; ERROR_ALREADY_EXISTS is
            // never checked.
            hObj = CreateFileMapping(
                      MemMapper.INVALID_HANDLE_VALUE,
                      MemMapper.API_NULL,
                      MemMapper.PAGE_READWRITE,
                      MemMapper.API_NULL,
                      size,
                      name);

            if (hObj == MemMapper.API_NULL)
                throw new Exception("Erro na criação da memória compartilhada.");

            // Zero bytes to map means the view covers the whole mapping.
            lpMap = MapViewOfFile(
                       hObj,
                       MemMapper.FILE_MAP_WRITE,
                       API_NULL,
                       API_NULL,
                       API_NULL);

            if (lpMap == MemMapper.API_NULL)
                throw new Exception("Erro no mapeamento da memória compartilhada.");

            mSize = size;
        }

        /// <summary>
        /// Abre um mapeamento de memória.
        /// </summary>
        /// <param name="name">Nome do mapa.</param>
        /// <param name="size">Tamanho do mapa em memória.</param>
        public void OpenMap(string name, int size)
        {
            // Opening does not create; the name must already exist, from another process's
            // CreateMap.
            if (size < 1)
                throw new Exception("Tamanho deve corresponder à pelo menos 1 byte.");

            hObj = OpenFileMapping(
                      FILE_MAP_WRITE,
                      MemMapper.API_FALSE,
                      name);

            if (hObj == MemMapper.API_NULL)
                throw new Exception("Erro na abertura da memória compartilhada.");

            // Here only size bytes are mapped, so later reads and writes are limited to that size
            // by validaRW.
            lpMap = MapViewOfFile(
                       hObj,
                       MemMapper.FILE_MAP_WRITE,
                       API_NULL,
                       API_NULL,
                       size);

            if (lpMap == MemMapper.API_NULL)
                throw new Exception("Erro no mapeamento da memória compartilhada.");

            mSize = size;
        }

        /// <summary>
        /// Lê dados do mapeamento em memória.
        /// </summary>
        /// <param name="lpData">Auxiliar para processamento em memória.</param>
        /// <param name="size">Tamanho dos dados a serem lidos.</param>
        public void ReadMap(int lpData, int size)
        {
            validaRW(size);

            // Copies size bytes from the start of the view; there is no offset, so every read and
            // write begins at byte 0.
            CopyMemory(lpData, lpMap, size);
        }

        /// <summary>
        /// Grava dados no mapeamento em memória.
        /// </summary>
        /// <param name="lpData">Auxiliar para processamento em memória.</param>
        /// <param name="size">Tamanho do dados a serem gravados.</param>
        public void WriteMap(int lpData, int size)
        {
            validaRW(size);

            CopyMemory(lpMap, lpData, size);
        }

        /// <summary>
        /// Verificador para a Entrada(<paramref name="size" />) de dados.
        /// </summary>
        private void validaRW(int size)
        {
            // Size is checked before the open state, so an oversized request on a closed map
            // reports the size error.
            if (size > mSize) throw new Exception(string.Format("Tamanho informado ({0}) excede o tamanho da memória mapeada ({1})", size, mSize));

            if (hObj == MemMapper.API_NULL)
                throw new Exception("Mapa não foi aberto. Chame OpenMap");
        }

        /// <summary>
        /// Desaloca e desmapeia a memória em uso.
        /// </summary>
        public void Dispose()
        {
            if (hObj != MemMapper.API_NULL)
                CloseMap();
        }
    }
}
