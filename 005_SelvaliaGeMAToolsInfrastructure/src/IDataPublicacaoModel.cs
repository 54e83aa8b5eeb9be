/*
 * Grid model contract that also yields a filtered List of objects.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IDataPublicacaoModel : IGrelhaModel, IModel    
    {
        List<object> FiltraBindingSource();
    }
}
