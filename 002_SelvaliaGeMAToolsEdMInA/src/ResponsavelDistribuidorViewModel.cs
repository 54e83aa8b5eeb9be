/*
 * Forwards each grid operation for distributor responsible-party entries to a model of the
 * IGrelhaEMailModel kind given at construction. Creating, deleting, adding, removing, counting,
 * property paths, validation and the add check all pass straight through to it. The view model
 * keeps no copy of the items, so ObjectosXML and ObtemNumeroElementos always reflect the model.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class ResponsavelDistribuidorViewModel : IGrelhaViewModel, IViewModel
  {
    private readonly IGrelhaEMailModel _responsavelDistribuidorModel;
    private readonly bool _apenasLeitura;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _responsavelDistribuidorModel.ObjectosXML;
      }
    }

    /// <summary>
    /// The model reference is kept as passed in, so every forwarded call acts on the caller's own
    /// model object.
    /// </summary>
    public ResponsavelDistribuidorViewModel(IGrelhaEMailModel responsavelDistribuidorModel, bool apenasLeitura)
    {
      _responsavelDistribuidorModel = responsavelDistribuidorModel;
      _apenasLeitura = apenasLeitura;
    }

    public object ObtemContexto()
    {
      return _responsavelDistribuidorModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return null;
    }

    public bool ObjectoExistente()
    {
      return _responsavelDistribuidorModel.ObjectoExistente();
    }

    public void Delete()
    {
      _responsavelDistribuidorModel.Delete();
    }

    public void CriaObjecto()
    {
      _responsavelDistribuidorModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _responsavelDistribuidorModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _responsavelDistribuidorModel.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _responsavelDistribuidorModel.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha) { }

    public string ObtemPropertyPath()
    {
      return _responsavelDistribuidorModel.ObtemPropertyPath();
    }

    /// <summary>
    /// Overload for a named column; the model decides the path for each name.
    /// </summary>
    public string ObtemPropertyPath(string nomeColuna)
    {
      return _responsavelDistribuidorModel.ObtemPropertyPath(nomeColuna);
    }

    /// <summary>
    /// Returns the model's validation message as it is; this class adds no checks.
    /// </summary>
    public string Valida()
    {
      return _responsavelDistribuidorModel.Valida();
    }

    /// <summary>
    /// Asked of the model on every call and not cached, so the answer can change as items are
    /// added.
    /// </summary>
    public bool PermiteAdicionar()
    {
      return _responsavelDistribuidorModel.PermiteAdicionar();
    }
  }
}
