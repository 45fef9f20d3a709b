/*
 * Checks a user's credentials against a directory by binding with them, then looks up the account
 * by sAMAccountName and, if a group is given, requires membership in it. The user name is escaped
 * before it goes into the LDAP filter. Group names are reduced from memberOf distinguished names
 * to the value of their first component. Known directory bind errors become failed results with a
 * message, and other exceptions propagate.
 */
using RENSATO.Entities.Core.Wrappers;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Text;

namespace RENSATO.Infra.ActiveDirectory
{
    public static class ActiveDirectoryAuthentication
    {
        private const string AD_PROPRIEDADE_SAM_ACCOUNT_NAME = "sAMAccountName";
        private const string AD_PROPRIEDADE_MEMBER_OF = "memberOf";

        /// <summary>
        /// Empty path, user or password throws ArgumentException rather than returning a failed
        /// result; a null or empty group skips the membership check.
        /// </summary>
        public static Result<string> Autenticar(string usuario, string senha, string path, string grupo = null)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("Domínio deve ser passado.");
            }

            if (string.IsNullOrEmpty(usuario))
            {
                throw new ArgumentException("Usuário deve ser passado.");
            }

            if (string.IsNullOrEmpty(senha))
            {
                throw new ArgumentException("Senha deve ser passada.");
            }

            try
            {
                using (DirectoryEntry entry = new DirectoryEntry(path, usuario, senha))
                {
                    // Reading NativeObject forces the bind with the given credentials, so wrong
                    // credentials or an unreachable server raise an exception here, before any
                    // search runs.
                    var obj = entry.NativeObject;
                    using (DirectorySearcher searcher = new DirectorySearcher(entry))
                    {
                        // The user name is escaped first so characters such as '*' or '(' match
                        // literally instead of changing the filter.
                        searcher.Filter = "(&(objectCategory=person)(objectClass=user)(SAMAccountName=" + EscaparFiltroLdap(usuario) + "))";
                        searcher.PropertiesToLoad.Add(AD_PROPRIEDADE_SAM_ACCOUNT_NAME);
                        searcher.PropertiesToLoad.Add(AD_PROPRIEDADE_MEMBER_OF);

                        SearchResult result = searcher.FindOne();
                        if (result != null)
                        {
                            if (!string.IsNullOrEmpty(grupo))
                            {
                                var gruposUsuario = ObterGruposDoUsuario(result);
                                // The comparison ignores case by upper-casing both sides, so
                                // "admins" matches a group named "Admins".
                                if (!gruposUsuario.Select(x => x.ToUpper()).Contains(grupo.ToUpper()))
                                {
                                    return Result.Fail<string>($@"Usuário não pertencente ao grupo ""{grupo}"".");
                                }
                            }

                            // Returns the account name as stored in the directory, whose case may
                            // differ from what was typed.
                            return Result.OK<string>(result.Properties[AD_PROPRIEDADE_SAM_ACCOUNT_NAME][0].ToString());
                        }

                        return Result.Fail<string>(@"Usuário não encontrado.");
                    }
                }
            }
            catch (DirectoryServicesCOMException e)
            {
                // Parses the code after ", data"; for a message containing ", data 52e, v1db1" the
                // start lands after "data", the end at the next comma, and trimming yields "52e".
                int startIdx = e.ExtendedErrorMessage.IndexOf(", data");
                if (startIdx >= 0)
                {
                    startIdx += 6; //Numero 6 é o tamanho da string ", data")
                    int endIdx = e.ExtendedErrorMessage.IndexOf(",", startIdx);
                    string codigo = e.ExtendedErrorMessage.Substring(startIdx, endIdx - startIdx).Trim();
                    switch (codigo)
                    {
                        case "52e":
                            return Result.Fail<string>("Credenciais inválidas.");
                        case "530":
                            return Result.Fail<string>("Horário não permitido para login.");
                        case "532":
                            return Result.Fail<string>("Senha expirada.");
                        case "533":
                            return Result.Fail<string>("Conta desabilitada.");
                        case "701":
                            return Result.Fail<string>("Conta expirada.");
                        case "773":
                            return Result.Fail<string>("Usuário deve resetar a senha.");
                        case "775":
                            return Result.Fail<string>("Usuário bloqueado.");
                    }
                }
                // A message without ", data" or with an unlisted code is rethrown with its
                // original stack.
                throw;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Matches one exact localized message text, so the same error in another language
                // is rethrown.
                if (e.Message.Trim().Equals("O servidor não está operacional."))
                {
                    return Result.Fail<string>("Path do Active Directory informado não encontrado.");
                }

                throw;
            }
        }

        /// <summary>
        /// Replaces backslash, '*', '(', ')' and the null character with a backslash and two hex
        /// digits; "a*b" becomes "a\2ab" and other characters pass through unchanged.
        /// </summary>
        private static string EscaparFiltroLdap(string valor)
        {
            StringBuilder retorno = new StringBuilder();
            foreach (char c in valor)
            {
                switch (c)
                {
                    case '\\':
                        retorno.Append(@"\5c");
                        break;
                    case '*':
                        retorno.Append(@"\2a");
                        break;
                    case '(':
                        retorno.Append(@"\28");
                        break;
                    case ')':
                        retorno.Append(@"\29");
                        break;
                    case '\0':
                        retorno.Append(@"\00");
                        break;
                    default:
                        retorno.Append(c);
                        break;
                }
            }

            return retorno.ToString();
        }

        private static List<string> ObterGruposDoUsuario(SearchResult searchResult)
        {
            List<string> retorno = new List<string>();
            ResultPropertyValueCollection ret = searchResult.Properties[AD_PROPRIEDADE_MEMBER_OF];

            foreach (var obj in ret)
            {
                // Both searches start at index 1; for "CN=Admins,OU=Grupos,DC=corp" position1 is 2
                // and position2 is 9, giving "Admins".
                int position1 = obj.ToString().IndexOf("=", 1);
                int position2 = obj.ToString().IndexOf(",", 1);
                // Entries with no '=' after the first character are skipped.
                if (position1 > 0)
                {
                    retorno.Add(obj.ToString().Substring(position1 + 1, position2 - position1 - 1));
                }
            }

            return retorno;
        }
    }
}
