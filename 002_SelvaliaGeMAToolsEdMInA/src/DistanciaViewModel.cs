/*
 * Connects a distance model to a grid and forwards each operation to it. Unlike the simpler grid
 * view models, it asks the model for a filtered item list. Once AtribuiCollectionChanged has been
 * called with a grid, that grid's items are refreshed and validation is rerun whenever the model
 * reports a collection change.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class DistanciaViewModel : IGrelhaViewModel, IViewModel
  {
    private IDistanciaModel _distanciaModel;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _distanciaModel.ObjectosXML;
      }
    }

    public DistanciaViewModel(IDistanciaModel distanciaModel)
    {
      _distanciaModel = distanciaModel;
    }

    public object ObtemContexto()
    {
      return _distanciaModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      // Passes on the model's filtered list; AtribuiCollectionChanged uses the same call to rebind
      // the grid.
      return _distanciaModel.FiltraBindingSource();
    }

    public bool ObjectoExistente()
    {
      return _distanciaModel.ObjectoExistente();
    }

    public void Delete()
    {
      _distanciaModel.Delete();
    }

    public void CriaObjecto()
    {
      _distanciaModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _distanciaModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _distanciaModel.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _distanciaModel.ObtemNumeroElementos();
    }

    /// <summary>
    /// Must be called with the grid before model changes can reach it. On each collection change
    /// from the model, the grid's ItemsSource is replaced with a fresh filtered list and then
    /// Valida runs, and the text Valida returns is not used here.
    /// </summary>
    public void AtribuiCollectionChanged(DataGrid grelha)
    {
      _distanciaModel.ObtemCollectionChanged((object _, NotifyCollectionChangedEventArgs __) => 
      {
        // The lambda captures grelha, so the handler updates that same grid for as long as the
        // model keeps the handler.
        grelha.ItemsSource = _distanciaModel.FiltraBindingSource();
        Valida();
      });
    }

    public string ObtemPropertyPath()
    {
      return _distanciaModel.ObtemPropertyPath();
    }

    public string ObtemPropertyPath(string nomeColuna)
    {
      return _distanciaModel.ObtemPropertyPath(nomeColuna);
    }

    public string Valida()
    {
      return _distanciaModel.Valida();
    }

    public bool PermiteAdicionar()
    {
      return _distanciaModel.PermiteAdicionar();
    }
  }
}
