using System;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;

namespace RENSATO.UI.Core
{
    /// <summary>
    /// Direitos do usuário da sessão sobre os objetos de um processo (tela), como as permissões
    /// por objeto (PermissaoObjetos: processo, nome do objeto, usuário).
    /// </summary>
    public static class DireitosManager
    {
        /// <summary>
        /// OK com true quando o usuário da sessão tem o direito (objeto) pDireito no processo pProcesso,
        /// OK com false quando não o tem; só a falha da consulta volta como falha, com o erro.
        /// </summary>
        public static Result<bool> Verificar(Sistema pSistema, string pProcesso, string pDireito)
        {
            try
            {
                HttpParameter parametros = new HttpParameter
                {
                    { "idUsuario", pSistema.Usuario.IdUsuario.ToString() },
                    { "processo", pProcesso },
                    { "nomeObjeto", pDireito }
                };

                HttpClientRequest request = HttpClientTask.CreateRequestSeguranca(pSistema, "PermissaoObjetos", "RecuperarPermissaoObjetosProcesso", HttpMethod.GET, parametros.ToString());
                if (request.HasError)
                    return Result.Fail<bool>(request.ErrorMessage);

                Newtonsoft.Json.Linq.JArray permissoes = request.ResultAs<Newtonsoft.Json.Linq.JArray>();
                return Result.OK(permissoes != null && permissoes.Count > 0);
            }
            catch (Exception ex)
            {
                return Result.Fail<bool>(ex.Message);
            }
        }
    }
}
