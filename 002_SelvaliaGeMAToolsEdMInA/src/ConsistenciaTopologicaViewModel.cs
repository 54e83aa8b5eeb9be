/*
 * Adapts a grid model for topological consistency entries to the grid and view-model interfaces by
 * forwarding calls to the model given at construction. Creating, deleting, adding and removing
 * items, counting, property paths, validation and the add permission all come straight from that
 * model. No item state is kept here, so ObjectosXML and the element count always reflect the
 * model.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class ConsistenciaTopologicaViewModel : IGrelhaViewModel, IViewModel
  {
    /// <summary>
    /// The only state in the class; every forwarding member reads it, so it must be non-null before
    /// any of them is called.
    /// </summary>
    private readonly IGrelhaModel _consistenciaTopologicaModel;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _consistenciaTopologicaModel.ObjectosXML;
      }
    }

    public ConsistenciaTopologicaViewModel(IGrelhaModel consistenciaTopologicaModel)
    {
      _consistenciaTopologicaModel = consistenciaTopologicaModel;
    }

    public object ObtemContexto()
    {
      return _consistenciaTopologicaModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return null;
    }

    public bool ObjectoExistente()
    {
      return _consistenciaTopologicaModel.ObjectoExistente();
    }

    public void Delete()
    {
      _consistenciaTopologicaModel.Delete();
    }

    public void CriaObjecto()
    {
      _consistenciaTopologicaModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _consistenciaTopologicaModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _consistenciaTopologicaModel.Remove(itemRemover);
    }

    /// <summary>
    /// The count comes from the model, so it follows items added or removed through AdicionaItem
    /// and RemoveItem without a local tally.
    /// </summary>
    public int ObtemNumeroElementos()
    {
      return _consistenciaTopologicaModel.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha) { }

    public string ObtemPropertyPath()
    {
      return _consistenciaTopologicaModel.ObtemPropertyPath();
    }

    /// <summary>
    /// Overload that asks the model for the binding path of a named column; the parameterless
    /// overload leaves the choice of path to the model.
    /// </summary>
    public string ObtemPropertyPath(string nomeColuna)
    {
      return _consistenciaTopologicaModel.ObtemPropertyPath(nomeColuna);
    }

    public string Valida()
    {
      return _consistenciaTopologicaModel.Valida();
    }

    public bool PermiteAdicionar()
    {
      return _consistenciaTopologicaModel.PermiteAdicionar();
    }
  }
}
