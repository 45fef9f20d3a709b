// Part of the System.DirectoryServices stand-in: a plain LDAPv3 client over TCP (RFC 4511, BER
// encoding) with the operations the stand-in needs: simple bind and subtree search.
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace System.DirectoryServices
{
    internal sealed class LdapEntrada
    {
        public string Dn;
        public Dictionary<string, List<string>> Atributos = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
    }

    internal sealed class LdapConexao : IDisposable
    {
        private const byte TAG_BIND = 0x60, TAG_BIND_RESPOSTA = 0x61, TAG_UNBIND = 0x42;
        private const byte TAG_PESQUISA = 0x63, TAG_ENTRADA = 0x64, TAG_PESQUISA_FIM = 0x65;
        private const int LDAP_SUCESSO = 0, LDAP_LIMITE_EXCEDIDO = 4;

        private readonly TcpClient cCliente;
        private readonly NetworkStream cFluxo;
        private int cIdMensagem;

        public LdapConexao(string host, int porta)
        {
            cCliente = new TcpClient();
            cCliente.Connect(host, porta);
            cCliente.ReceiveTimeout = 30000;
            cFluxo = cCliente.GetStream();
        }

        public void Bind(string dn, string senha)
        {
            // Only a simple bind is made, with LDAP version 3 and the password in clear over plain
            // TCP. The real DirectoryEntry defaults to AuthenticationTypes.Secure, which
            // negotiates Kerberos or NTLM instead.
            Enviar(Tlv(TAG_BIND, Inteiro(0x02, 3), Texto(dn), Tlv(0x80, Encoding.UTF8.GetBytes(senha))));
            var resposta = Receber(out byte tag);
            if (tag != TAG_BIND_RESPOSTA)
            {
                throw new DirectoryServicesCOMException(2, "Resposta inesperada ao bind.");
            }
            VerificarResultado(resposta, false);
        }

        public List<LdapEntrada> Pesquisar(string baseDn, string filtro, string[] atributos, int limite)
        {
            int pos = 0;
            byte[] filtroBer = Filtro(filtro, ref pos);
            var lista = new List<byte[]>();
            foreach (string atributo in atributos)
            {
                lista.Add(Texto(atributo));
            }

            // Scope is always the whole subtree, aliases are never dereferenced, there is no time
            // limit and no paging control. Results therefore stop at the server's size limit. The
            // real DirectorySearcher takes these from SearchScope, ServerTimeLimit and PageSize,
            // and pages when PageSize is set.
            Enviar(Tlv(TAG_PESQUISA, Texto(baseDn), Inteiro(0x0A, 2), Inteiro(0x0A, 0), Inteiro(0x02, limite),
                Inteiro(0x02, 0), new byte[] { 0x01, 0x01, 0x00 }, filtroBer, Tlv(0x30, lista.ToArray())));

            var entradas = new List<LdapEntrada>();
            while (true)
            {
                var leitor = Receber(out byte tag);
                // Search result references and any other message tags are skipped; the real
                // searcher can chase referrals, following its ReferralChasing setting.
                if (tag == TAG_ENTRADA)
                {
                    var entrada = new LdapEntrada { Dn = leitor.LerTexto() };
                    var lAtributos = leitor.LerFilho();
                    while (!lAtributos.Fim)
                    {
                        var lAtributo = lAtributos.LerFilho();
                        string nome = lAtributo.LerTexto();
                        var valores = new List<string>();
                        var lValores = lAtributo.LerFilho();
                        while (!lValores.Fim)
                        {
                            valores.Add(lValores.LerTexto());
                        }
                        entrada.Atributos[nome] = valores;
                    }
                    entradas.Add(entrada);
                }
                else if (tag == TAG_PESQUISA_FIM)
                {
                    VerificarResultado(leitor, true);
                    return entradas;
                }
            }
        }

        /// <summary>Escapes a value for a filter (RFC 4515).</summary>
        public static string EscaparValor(string valor)
        {
            var sb = new StringBuilder();
            foreach (char c in valor)
            {
                if (c == '\\' || c == '*' || c == '(' || c == ')' || c == '\0')
                    sb.Append('\\').Append(((int)c).ToString("x2"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static void VerificarResultado(LeitorBer leitor, bool aceitaLimite)
        {
            int codigo = (int)leitor.LerInteiro();
            leitor.LerTexto();
            string diagnostico = leitor.LerTexto();
            if (codigo != LDAP_SUCESSO && !(aceitaLimite && codigo == LDAP_LIMITE_EXCEDIDO))
            {
                throw new DirectoryServicesCOMException(codigo, diagnostico);
            }
        }

        // Filter: '(' ( '&' filtros | '|' filtros | '!' filtro | atributo '=' valor ) ')'; a value
        // of "*" alone asks for presence.
        private static byte[] Filtro(string f, ref int pos)
        {
            Esperar(f, ref pos, '(');
            byte[] retorno;
            char c = f[pos];
            if (c == '&' || c == '|')
            {
                pos++;
                var filhos = new List<byte[]>();
                while (f[pos] == '(')
                {
                    filhos.Add(Filtro(f, ref pos));
                }
                retorno = Tlv(c == '&' ? (byte)0xA0 : (byte)0xA1, filhos.ToArray());
            }
            else if (c == '!')
            {
                pos++;
                retorno = Tlv(0xA2, Filtro(f, ref pos));
            }
            else
            {
                int igual = f.IndexOf('=', pos);
                int fecha = f.IndexOf(')', pos);
                if (igual < 0 || fecha < igual)
                {
                    throw new ArgumentException("Filtro LDAP inválido: " + f);
                }
                string atributo = f.Substring(pos, igual - pos);
                string valor = f.Substring(igual + 1, fecha - igual - 1);
                pos = fecha;
                if (valor == "*")
                {
                    retorno = Tlv(0x87, Encoding.UTF8.GetBytes(atributo));
                }
                else if (valor.IndexOf('*') >= 0)
                {
                    // Substring values such as "(cn=ab*)" are refused here, unlike in the real
                    // DirectorySearcher. Nor are >=, <= and ~= recognised: the operator's first
                    // character ends up in the attribute name, so "(a>=1)" asks for attribute
                    // "a>".
                    throw new NotSupportedException("Filtro por parte do valor não suportado: " + f);
                }
                else
                {
                    retorno = Tlv(0xA3, Texto(atributo), Tlv(0x04, DesfazerEscape(valor)));
                }
            }
            Esperar(f, ref pos, ')');
            return retorno;
        }

        private static void Esperar(string f, ref int pos, char c)
        {
            if (pos >= f.Length || f[pos] != c)
            {
                throw new ArgumentException("Filtro LDAP inválido: " + f);
            }
            pos++;
        }

        private static byte[] DesfazerEscape(string valor)
        {
            var bytes = new MemoryStream();
            for (int i = 0; i < valor.Length; i++)
            {
                if (valor[i] == '\\' && i + 2 < valor.Length)
                {
                    bytes.WriteByte(Convert.ToByte(valor.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    byte[] b = Encoding.UTF8.GetBytes(valor[i].ToString());
                    bytes.Write(b, 0, b.Length);
                }
            }
            return bytes.ToArray();
        }

        private void Enviar(byte[] operacao)
        {
            byte[] mensagem = Tlv(0x30, Inteiro(0x02, ++cIdMensagem), operacao);
            cFluxo.Write(mensagem, 0, mensagem.Length);
        }

        /// <summary>Reads one message and gives a reader over its operation's contents.</summary>
        private LeitorBer Receber(out byte tag)
        {
            int cabecalho = cFluxo.ReadByte();
            if (cabecalho != 0x30)
            {
                throw new DirectoryServicesCOMException(2, "O servidor encerrou a conexão.");
            }
            int tamanho = LerTamanho();
            byte[] conteudo = new byte[tamanho];
            for (int lido = 0; lido < tamanho;)
            {
                int n = cFluxo.Read(conteudo, lido, tamanho - lido);
                if (n <= 0)
                {
                    throw new DirectoryServicesCOMException(2, "O servidor encerrou a conexão.");
                }
                lido += n;
            }
            var mensagem = new LeitorBer(conteudo, 0, conteudo.Length);
            mensagem.LerInteiro();
            return mensagem.LerFilho(out tag);
        }

        private int LerTamanho()
        {
            int primeiro = cFluxo.ReadByte();
            if (primeiro < 0x80)
            {
                return primeiro;
            }
            int tamanho = 0;
            for (int i = 0; i < (primeiro & 0x7F); i++)
            {
                tamanho = (tamanho << 8) | cFluxo.ReadByte();
            }
            return tamanho;
        }

        private static byte[] Texto(string valor)
        {
            return Tlv(0x04, Encoding.UTF8.GetBytes(valor ?? string.Empty));
        }

        private static byte[] Inteiro(byte tag, int valor)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(valor & 0xFF));
                valor >>= 8;
            } while (valor > 0);
            if ((bytes[0] & 0x80) != 0)
            {
                bytes.Insert(0, 0);
            }
            return Tlv(tag, bytes.ToArray());
        }

        private static byte[] Tlv(byte tag, params byte[][] partes)
        {
            var conteudo = new MemoryStream();
            foreach (byte[] parte in partes)
            {
                conteudo.Write(parte, 0, parte.Length);
            }
            int tamanho = (int)conteudo.Length;
            var saida = new MemoryStream();
            saida.WriteByte(tag);
            if (tamanho < 0x80)
            {
                saida.WriteByte((byte)tamanho);
            }
            else
            {
                saida.WriteByte(0x84);
                saida.WriteByte((byte)(tamanho >> 24));
                saida.WriteByte((byte)(tamanho >> 16));
                saida.WriteByte((byte)(tamanho >> 8));
                saida.WriteByte((byte)tamanho);
            }
            conteudo.WriteTo(saida);
            return saida.ToArray();
        }

        public void Dispose()
        {
            try
            {
                byte[] mensagem = Tlv(0x30, Inteiro(0x02, ++cIdMensagem), new byte[] { TAG_UNBIND, 0x00 });
                cFluxo.Write(mensagem, 0, mensagem.Length);
            }
            catch (IOException)
            {
            }
            cCliente.Close();
        }

        /// <summary>Reads the elements of one BER constructed value in turn.</summary>
        private sealed class LeitorBer
        {
            private readonly byte[] cDados;
            private readonly int cFim;
            private int cPos;

            public LeitorBer(byte[] dados, int inicio, int fim)
            {
                cDados = dados;
                cPos = inicio;
                cFim = fim;
            }

            public bool Fim => cPos >= cFim;

            private int Proximo(out byte tag, out int inicio)
            {
                tag = cDados[cPos++];
                int tamanho = cDados[cPos++];
                if (tamanho >= 0x80)
                {
                    int n = tamanho & 0x7F;
                    tamanho = 0;
                    for (int i = 0; i < n; i++)
                    {
                        tamanho = (tamanho << 8) | cDados[cPos++];
                    }
                }
                inicio = cPos;
                cPos += tamanho;
                return tamanho;
            }

            public LeitorBer LerFilho(out byte tag)
            {
                int tamanho = Proximo(out tag, out int inicio);
                return new LeitorBer(cDados, inicio, inicio + tamanho);
            }

            public LeitorBer LerFilho()
            {
                return LerFilho(out byte _);
            }

            public string LerTexto()
            {
                int tamanho = Proximo(out byte _, out int inicio);
                return Encoding.UTF8.GetString(cDados, inicio, tamanho);
            }

            public long LerInteiro()
            {
                int tamanho = Proximo(out byte _, out int inicio);
                long valor = (cDados[inicio] & 0x80) != 0 ? -1 : 0;
                for (int i = 0; i < tamanho; i++)
                {
                    valor = (valor << 8) | cDados[inicio + i];
                }
                return valor;
            }
        }
    }
}
