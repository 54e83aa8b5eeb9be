/*
 * Wraps a coding model for a grid editor by forwarding each call to it, so the view model holds no
 * item data of its own. Most members go through _codificacaoModel, which is typed as the plain
 * grid-model interface. The converter and the list of full descriptions are members of the
 * coding-model interface, so those two are reached by casting the base class's _grelhaModel
 * instead. A caller can use any member once the constructor has run, with no required order.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class CodificacaoViewModel : Grelha_ViewModel
  {
    /// <summary>
    /// Assigned in the constructor from the same model passed to the base as _grelhaModel.
    /// </summary>
    private readonly IGrelhaModel _codificacaoModel;

    /// <summary>
    /// Read straight through on every access, so the view always sees the model's current XML
    /// objects rather than a snapshot.
    /// </summary>
    public IObjectosXML ObjectosXML
    {
      get
      {
        return _codificacaoModel.ObjectosXML;
      }
    }

    public CodificacaoViewModel(ICodificacaoModel codificacaoModel, bool apenasLeitura) : base(codificacaoModel)
    {
      _codificacaoModel = codificacaoModel;
    }

    /// <summary>
    /// Relies on _grelhaModel being a coding model, which the constructor's parameter type
    /// provides; the as cast would give null for any other model.
    /// </summary>
    public IValueConverter ObtemConversor()
    {
      return (_grelhaModel as ICodificacaoModel).ObtemConversor();
    }

    /// <summary>
    /// Goes through the same cast as ObtemConversor; the list returned is the model's.
    /// </summary>
    public List<string> Obtem_ListaDescricaoCompletaCodificacoes()
    {
      return (_grelhaModel as ICodificacaoModel).Obtem_ListaDescricaoCompletaCodificacoes();
    }

    public object ObtemContexto()
    {
      return _codificacaoModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return null;
    }

    public bool ObjectoExistente()
    {
      return _codificacaoModel.ObjectoExistente();
    }

    public void Delete()
    {
      _codificacaoModel.Delete();
    }

    public void CriaObjecto()
    {
      _codificacaoModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _codificacaoModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _codificacaoModel.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _codificacaoModel.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha) { }

    public string ObtemPropertyPath()
    {
      return _codificacaoModel.ObtemPropertyPath();
    }

    public string ObtemPropertyPath(string nomeColuna)
    {
      return _codificacaoModel.ObtemPropertyPath(nomeColuna);
    }

    /// <summary>
    /// Returns the model's validation text unchanged; this class adds no checks of its own.
    /// </summary>
    public string Valida()
    {
      return _codificacaoModel.Valida();
    }

    public bool PermiteAdicionar()
    {
      return _codificacaoModel.PermiteAdicionar();
    }
  }
}
