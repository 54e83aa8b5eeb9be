/*
 * Forwards grid-style operations for organisation entries to a model of the IGrelhaEMailModel
 * kind. The class implements no interface. Clearing the entry is exposed as LimpaObjecto, which
 * calls the model's Delete.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class OrganizacaoViewModel
  {
    private readonly IGrelhaEMailModel _organizacaoModel;
    private readonly bool _apenasLeitura;

    /// <summary>
    /// Read through on every access, so it reflects whatever the model currently holds.
    /// </summary>
    public IObjectosXML ObjectosXML
    {
      get
      {
        return _organizacaoModel.ObjectosXML;
      }
    }

    public OrganizacaoViewModel(IGrelhaEMailModel organizacaoModel, bool apenasLeitura)
    {
      _organizacaoModel = organizacaoModel;
      _apenasLeitura = apenasLeitura;
    }

    public object ObtemContexto()
    {
      return _organizacaoModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return null;
    }

    public bool ObjectoExistente()
    {
      return _organizacaoModel.ObjectoExistente();
    }

    /// <summary>
    /// Has a different name from the Delete of the other view models but does the same thing: it
    /// asks the model to delete.
    /// </summary>
    public void LimpaObjecto()
    {
      _organizacaoModel.Delete();
    }

    public void CriaObjecto()
    {
      _organizacaoModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _organizacaoModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _organizacaoModel.Remove(itemRemover);
    }

    /// <summary>
    /// Comes from the model each time, so it matches items added or removed through AdicionaItem
    /// and RemoveItem.
    /// </summary>
    public int ObtemNumeroElementos()
    {
      return _organizacaoModel.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha) { }

    public string ObtemPropertyPath()
    {
      return _organizacaoModel.ObtemPropertyPath();
    }

    public string Valida()
    {
      return _organizacaoModel.Valida();
    }
  }
}
