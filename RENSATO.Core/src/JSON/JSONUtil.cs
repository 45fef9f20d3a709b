using Newtonsoft.Json;

namespace RENSATO.Core.JSON
{
    /// <summary>
    /// JSON com as opções padrão do Newtonsoft.Json (nomes como na classe, datas ISO), chamado
    /// como JSONUtil.Serialize(obj) / JSONUtil.Deserialize&lt;T&gt;(texto) ou como extensão
    /// obj.Serialize() / texto.Deserialize&lt;T&gt;().
    /// </summary>
    public static class JSONUtil
    {
        public static string Serialize(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T Deserialize<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
