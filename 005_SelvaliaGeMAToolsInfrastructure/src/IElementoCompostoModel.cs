/*
 * Contract for a set of composite elements: adding one returns a list of IModel and hands back a
 * context object through an out parameter, while remove and lookup each take a context object.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IElementoCompostoModel : IModel
    {
        IList<IModel> AdicionaElementoComposto(out object contexto);
        void RemoveElementoComposto(object contexto);
        int ObtemNumeroElementosCompostos();
        object ObtemContextoBase();
        IList<object> ObtemContextosExistentes();
        IList<IModel> ObtemElementoComposto(object contexto);
    }
}
