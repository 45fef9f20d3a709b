using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace RENSATO.Entities.Core
{
    /// <summary>
    /// Reads an enum member's stored code and its text.
    /// The code is the member's [EnumDescription] (e.g. "P" for AutorizacaoSituacao.Pendente); a
    /// member without one is coded by its number. The text is [Display] (Description, else Name),
    /// else [Description], else the member name.
    /// </summary>
    public static class EnumUtils<T> where T : struct, Enum
    {
        public static string GetValue(T valor)
        {
            EnumDescription codigo = Campo(valor)?.GetCustomAttribute<EnumDescription>();
            return codigo != null ? codigo.Description : Enum.Format(typeof(T), valor, "D");
        }

        public static TV GetValue<TV>(T valor)
        {
            return (TV)Convert.ChangeType(GetValue(valor), typeof(TV));
        }

        /// <summary>A descrição do membro pelo nome (o texto que a entidade guarda); um nome que o enum não tem volta como está.</summary>
        public static string GetDescription(string nome)
        {
            return Enum.TryParse(nome, out T valor) ? GetDescription(valor) : nome;
        }

        public static string GetDescription(T valor)
        {
            FieldInfo campo = Campo(valor);
            DisplayAttribute display = campo?.GetCustomAttribute<DisplayAttribute>();
            if (display != null && (display.Description ?? display.Name) != null)
                return display.Description ?? display.Name;

            DescriptionAttribute descricao = campo?.GetCustomAttribute<DescriptionAttribute>();
            if (descricao != null)
                return descricao.Description;

            return valor.ToString();
        }

        /// <summary>
        /// The member whose code (see GetValue) equals the given value's text.
        /// </summary>
        public static T FromValue(object valor)
        {
            string codigo = Convert.ToString(valor);
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                if (GetValue(item) == codigo)
                    return item;
            }
            throw new ArgumentException(string.Format("Valor '{0}' não pertence a {1}.", codigo, typeof(T).Name));
        }

        /// <summary>
        /// Every member as code and text, in declaration order; a value declared under more than one
        /// name (an alias) is listed once.
        /// </summary>
        public static List<EnumItem> ToList()
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(campo => (T)campo.GetValue(null))
                .Distinct()
                .Select(item => new EnumItem { Valor = GetValue(item), Descricao = GetDescription(item) })
                .ToList();
        }

        private static FieldInfo Campo(T valor)
        {
            return typeof(T).GetField(valor.ToString());
        }
    }

    /// <summary>
    /// One enum member for list controls: its code (Valor) and text (Descricao).
    /// </summary>
    public class EnumItem
    {
        public string Valor { get; set; }
        public string Descricao { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
