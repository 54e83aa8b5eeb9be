/*
 * Copies the items of any string collection, such as a dictionary's Keys or Values, into a new
 * list in enumeration order.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Dicionario
    {
        public static List<string> Obtem_ValoresDicionario(ICollection<string> coleccaoItens)
        {
            List<string> _arrayItens = new List<string>();

            foreach (string itemDicionario in coleccaoItens)
            {
                _arrayItens.Add(itemDicionario);
            }

            return _arrayItens;
        }
    }
}
