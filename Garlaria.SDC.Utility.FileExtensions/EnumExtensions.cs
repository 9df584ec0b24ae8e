using System;
using System.ComponentModel;
using System.Linq;

namespace Garlaria.SDC.Utility.FileExtensions
{
    /// <summary>
    /// Classe di supporto per enum extension
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Recupera valore attributo <see cref="DescriptionAttribute" />
        /// </summary>
        /// <typeparam name="T">Tipo del valore da cercare</typeparam>
        /// <param name="element">Valore dell'enum di cui si vuole recuperare l'attributo</param>
        /// <returns>Descrizione del valore dell'enum richiesto</returns>
        public static string GetValueFromDescription<T>(this Enum element)
        {
            var type = typeof(T);

            // T must be the enum type of element, since the member is looked up by name on T;
            // another T finds no member or an unrelated one.
            var memInfo = type.GetMember(element.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                var attributes = memInfo.First().GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes != null && attributes.Length > 0)
                    return ((DescriptionAttribute)attributes.First()).Description;
            }

            // Fallback when no member or no DescriptionAttribute is found, for example a combined
            // [Flags] value that ToString renders as "A, B".
            return element.ToString();
        }
    }
}
