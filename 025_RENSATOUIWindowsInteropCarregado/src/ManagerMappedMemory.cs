/*
 * Creates a shared memory region of 1000 bytes under a random name and later reads its text into a
 * dictionary. CriaMapeamento must run before LeDadosMapa, because until the map exists MemMapper's
 * ReadMap throws. LeDadosMapa copies the region into a fixed-length string buffer and splits it
 * into entries separated by ';', each as key|value. Dispose releases the mapping through
 * MemMapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RENSATO.UI.Windows.Interop.Carregador
{
    public class ManagerMappedMemory : IDisposable
    {
        /// <summary>
        /// Serves both as the mapping size in bytes and as the buffer length in characters.
        /// </summary>
        private const int _maxSizeMemMap = 1000;
        const string _prefixoNomeMemMap = "IpMemMap";
        MemMapper mapeador;
        string dadosMap;

        public ManagerMappedMemory()
        {
            mapeador = new MemMapper();
            // The buffer is allocated once. ReadMap copies into it in place, so its length sets
            // how much is read.
            dadosMap = new string(' ', _maxSizeMemMap);
        }

        public string CriaMapeamento()
        {
            // Produces names such as "IpMemMap12345". The name is returned so the region can be
            // opened elsewhere under it.
            var name = _prefixoNomeMemMap + new Random().Next();

            mapeador.CreateMap(name, _maxSizeMemMap);

            return name;
        }

        /// <summary>
        /// Le os dados de Memória do SO e converte em Dicionario
        /// As informações devem estar estruturadas em Texto como no o exemplo abaixo:
        /// connType|connString;connType2|connString2
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> LeDadosMapa()
        {
            // Pinning keeps the collector from moving the string while native code writes to its
            // address. The handle is freed in finally, even if ReadMap throws.
            GCHandle gch = GCHandle.Alloc(this.dadosMap, GCHandleType.Pinned);
            try
            {
                mapeador.ReadMap(gch.AddrOfPinnedObject().ToInt32(), this.dadosMap.Length);
            }
            finally
            {
                gch.Free();
            }
            
            var retorno = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(dadosMap))
            {
                // After trimming, "sql|x;ora|y" gives two entries.
                var entradas = dadosMap.Trim().Split(';');
                var controleChaves = new Dictionary<string, int>();

                if (entradas.Length > 0)
                {
                    string chave;
                    foreach (var chaveitem in entradas)
                    {
                        // When an entry has no '|', it gets a generated key. When it has several,
                        // only its first two parts are used.
                        var verificaChaveValor = chaveitem.Split('|');
                        if (verificaChaveValor.Length > 0)
                        {
                            if (verificaChaveValor.Length > 1)
                            {
                                chave = verificaChaveValor[0].Trim();
                                // A repeated key is stored as the key plus one more than its
                                // count, e.g. a second "A" becomes "A2".
                                retorno.Add(!retorno.ContainsKey(chave) ? chave : string.Format("{0}{1}", chave, controleChaves[chave] + 1), verificaChaveValor[1].Trim());
                            }
                            else
                            {
                                // Numbered from the current count: a value-only entry added when
                                // two items already exist becomes "Item3".
                                chave = string.Format("Item{0}", retorno.Count + 1);
                                retorno.Add(chave, verificaChaveValor[0].Trim());
                                
                            }

                            // Counts occurrences of each base key, which are then used to number
                            // repeats.
                            if (controleChaves.ContainsKey(chave))
                            {
                                controleChaves[chave]++;
                            }
                            else
                            {
                                controleChaves.Add(chave, 1);
                            }
                        }

                    }
                }
            }

            return retorno;
        }

        public void Dispose()
        {
            mapeador.Dispose();
        }

        /// <summary>
        /// Devolve o ponteiro da variável.
        /// </summary>
        /// <param name="variavel">Variável</param>
        /// <returns>Ponteiro da variável</returns>
        private int varPtr(object variavel)
        {
            GCHandle gch = GCHandle.Alloc(variavel, GCHandleType.Pinned);
            int pointer = gch.AddrOfPinnedObject().ToInt32();
            gch.Free();
            return pointer;
        }
    }
}
