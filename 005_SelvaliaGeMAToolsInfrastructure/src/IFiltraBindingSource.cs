/*
 * Single-method contract returning a filtered IList of objects.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IFiltraBindingSource
    {
        IList<object> FiltraBindingSource();
    }
}
