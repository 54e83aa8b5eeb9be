/*
 * Forwards grid operations for the metadata responsible-party contacts to a model of the
 * IGrelhaEMailModel kind, keeping only that model and a read-only flag. Each grid action, whether
 * creating, deleting, adding, removing, counting or validating, passes straight to the model.
 * Changes made through this view model are therefore the model's changes, and ObjectosXML shows
 * them at once.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class ContactoResponsavelMetadadosViewModel : IGrelhaViewModel, IViewModel
  {
    private readonly IGrelhaEMailModel _contactoResponsavelMetadadosModel;
    private readonly bool _apenasLeitura;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _contactoResponsavelMetadadosModel.ObjectosXML;
      }
    }

    /// <summary>
    /// The model reference is stored as given, so this view model and its creator share one model
    /// object.
    /// </summary>
    public ContactoResponsavelMetadadosViewModel(IGrelhaEMailModel contactoResponsavelMetadadosModel, bool apenasLeitura)
    {
      _contactoResponsavelMetadadosModel = contactoResponsavelMetadadosModel;
      _apenasLeitura = apenasLeitura;
    }

    public object ObtemContexto()
    {
      return _contactoResponsavelMetadadosModel.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return null;
    }

    public bool ObjectoExistente()
    {
      // Asked of the model on every call, so the answer follows any CriaObjecto or Delete made
      // through the same model.
      return _contactoResponsavelMetadadosModel.ObjectoExistente();
    }

    public void Delete()
    {
      _contactoResponsavelMetadadosModel.Delete();
    }

    public void CriaObjecto()
    {
      _contactoResponsavelMetadadosModel.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _contactoResponsavelMetadadosModel.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _contactoResponsavelMetadadosModel.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _contactoResponsavelMetadadosModel.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha) { }

    public string ObtemPropertyPath()
    {
      return _contactoResponsavelMetadadosModel.ObtemPropertyPath();
    }

    public string ObtemPropertyPath(string nomeColuna)
    {
      return _contactoResponsavelMetadadosModel.ObtemPropertyPath(nomeColuna);
    }

    public string Valida()
    {
      return _contactoResponsavelMetadadosModel.Valida();
    }

    /// <summary>
    /// The view can ask this before offering an add action; the answer comes from the model each
    /// time and is not cached.
    /// </summary>
    public bool PermiteAdicionar()
    {
      return _contactoResponsavelMetadadosModel.PermiteAdicionar();
    }
  }
}
