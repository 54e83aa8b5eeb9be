/*
 * Connects a legal-restrictions model to a grid and adds one context button that marks the
 * selected row as having no restrictions. Grid operations are forwarded to the model. After
 * AtribuiCollectionChanged, the grid's items are replaced with the model's filtered list on every
 * collection change. The button handler expects the object passed to ObtemComandosContextoExtra to
 * be the grid and reads its selection when the button is clicked.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class RestricoesLegais_ViewModel : IGrelhaViewModel, IViewModel, IContextoAdicional_ViewModel
  {
    private readonly IRestricoesLegais_Model _restricoesLegais_Model;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _restricoesLegais_Model.ObjectosXML;
      }
    }

    public RestricoesLegais_ViewModel(IRestricoesLegais_Model restricoesLegais_Model)
    {
      _restricoesLegais_Model = restricoesLegais_Model;
    }

    public object ObtemContexto()
    {
      return _restricoesLegais_Model.ObtemContexto();
    }

    public IList<object> FiltraBindingSource()
    {
      return _restricoesLegais_Model.FiltraBindingSource();
    }

    public bool ObjectoExistente()
    {
      return _restricoesLegais_Model.ObjectoExistente();
    }

    public void Delete()
    {
      _restricoesLegais_Model.Delete();
    }

    public void CriaObjecto()
    {
      _restricoesLegais_Model.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _restricoesLegais_Model.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _restricoesLegais_Model.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _restricoesLegais_Model.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha)
    {
      // The handler ignores the sender and the event data and simply rebinds, so any kind of
      // change, whether add, remove or reset, triggers a full re-read of the filtered list.
      _restricoesLegais_Model.ObtemCollectionChanged((object _, NotifyCollectionChangedEventArgs __) => grelha.ItemsSource = _restricoesLegais_Model.FiltraBindingSource());
    }

    public string ObtemPropertyPath()
    {
      return _restricoesLegais_Model.ObtemPropertyPath();
    }

    public string ObtemPropertyPath(string nomeColuna)
    {
      return _restricoesLegais_Model.ObtemPropertyPath(nomeColuna);
    }

    /// <summary>
    /// Returns a one-button list that is built anew on each call; objecto is captured for use at
    /// click time.
    /// </summary>
    public List<Button> ObtemComandosContextoExtra(object objecto)
    {
      List<Button> lstComandoRestricoesLegais = new List<Button>();

      ToolTip ttpComandoRestricoesSemRestricoes = new ToolTip {Content = "Preencher valor 'Sem restrições' na linha selecionada"};

      // 30000 ms keeps the tooltip on screen for 30 seconds.
      ToolTipService.SetShowDuration(ttpComandoRestricoesSemRestricoes, 30000);

      Button btnComandoRestricoesSemRestricoes = new Button {Content = "Sem restrições", ToolTip = ttpComandoRestricoesSemRestricoes};
      btnComandoRestricoesSemRestricoes.Click += (object s, RoutedEventArgs e) =>
      {
        DataGrid grelhaRestricaoLegal = objecto as DataGrid;

        // Nothing is written unless a row is selected; otherwise the user is told to select one
        // first.
        if (grelhaRestricaoLegal.SelectedItem == null)
          MessageBox.Show("Deverá selecionar previamente uma linha da grelha.");
        else
        {
          // One click sets two fields of the same row: RestricoesAcesso becomes 'noLimitations'
          // and RestricoesUso becomes 'noConditionsApply'. Unlike the general-restrictions
          // buttons, the stored values are codes rather than the label shown on the button.
          _restricoesLegais_Model.AtribuiValor("RestricoesAcesso", grelhaRestricaoLegal.SelectedItem, "noLimitations");
          _restricoesLegais_Model.AtribuiValor("RestricoesUso", grelhaRestricaoLegal.SelectedItem, "noConditionsApply");
        }
      };
      lstComandoRestricoesLegais.Add(btnComandoRestricoesSemRestricoes);

      return lstComandoRestricoesLegais;
    }

    /// <summary>
    /// Returns the model's validation text as it is.
    /// </summary>
    public string Valida()
    {
      return _restricoesLegais_Model.Valida();
    }

    public bool PermiteAdicionar()
    {
      return _restricoesLegais_Model.PermiteAdicionar();
    }
  }
}
