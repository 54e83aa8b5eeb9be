/*
 * Connects a general-restrictions model to a grid and adds two context buttons that fill the
 * LimitacaoUso field of the selected row. Grid operations are forwarded to the model, and
 * AtribuiCollectionChanged makes the grid re-read the model's filtered list on each collection
 * change. ObtemComandosContextoExtra must receive the grid as its argument, because the button
 * handlers cast that argument to DataGrid at click time to find the selected row.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class RestricoesGerais_ViewModel : IGrelhaViewModel, IViewModel, IContextoAdicional_ViewModel
  {
    private readonly IRestricoesGerais_Model _restricoesGerais_Model;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _restricoesGerais_Model.ObjectosXML;
      }
    }

    public RestricoesGerais_ViewModel(IRestricoesGerais_Model restricoesGerais_Model)
    {
      _restricoesGerais_Model = restricoesGerais_Model;
    }

    public object ObtemContexto()
    {
      return _restricoesGerais_Model.ObtemContexto();
    }

    /// <summary>
    /// The model's filtered list, which is the same one the collection-change handler binds to the
    /// grid.
    /// </summary>
    public IList<object> FiltraBindingSource()
    {
      return _restricoesGerais_Model.FiltraBindingSource();
    }

    public bool ObjectoExistente()
    {
      return _restricoesGerais_Model.ObjectoExistente();
    }

    public void Delete()
    {
      _restricoesGerais_Model.Delete();
    }

    public void CriaObjecto()
    {
      _restricoesGerais_Model.CriaObjecto();
    }

    public void AdicionaItem()
    {
      _restricoesGerais_Model.Adiciona();
    }

    public void RemoveItem(string nomeItem, object itemRemover)
    {
      _restricoesGerais_Model.Remove(itemRemover);
    }

    public int ObtemNumeroElementos()
    {
      return _restricoesGerais_Model.ObtemNumeroElementos();
    }

    public void AtribuiCollectionChanged(DataGrid grelha)
    {
      // Only ItemsSource is replaced with the model's filtered list; unlike the distance grid, no
      // validation runs after the refresh.
      _restricoesGerais_Model.ObtemCollectionChanged((object _, NotifyCollectionChangedEventArgs __) => grelha.ItemsSource = _restricoesGerais_Model.FiltraBindingSource());
    }

    public string ObtemPropertyPath()
    {
      return _restricoesGerais_Model.ObtemPropertyPath();
    }

    public string ObtemPropertyPath(string nomeColuna)
    {
      return _restricoesGerais_Model.ObtemPropertyPath(nomeColuna);
    }

    /// <summary>
    /// Builds new buttons, tooltips and click handlers on every call, and the caller decides where
    /// to place them. The objecto argument is captured and is read only when a button is clicked.
    /// </summary>
    public List<Button> ObtemComandosContextoExtra(object objecto)
    {
      List<Button> lstComandoRestricoesGerais = new List<Button>();
      ToolTip ttpComandoRestricoesGeraisSemRestricoes = new ToolTip {Content = "Preencher valor 'Sem restrições' na coluna 'Limitação de Uso'"};
      // 30000 ms keeps the tooltip on screen for 30 seconds.
      ToolTipService.SetShowDuration(ttpComandoRestricoesGeraisSemRestricoes, 30000);
      Button btnComandoRestricoesGeraisSemRestricoes = new Button {Content = "Sem restrições", ToolTip = ttpComandoRestricoesGeraisSemRestricoes};
      btnComandoRestricoesGeraisSemRestricoes.Click += (object s, RoutedEventArgs e) =>
      {
        // The cast happens on each click, so the grid's selection at that moment is the one used.
        DataGrid grelhaRestricoesGerais = objecto as DataGrid;
        
        // With no row selected the user gets a message and nothing is written. Otherwise the
        // button's text, 'Sem restrições', is stored in LimitacaoUso of that row.
        if (grelhaRestricoesGerais.SelectedItem == null)
          MessageBox.Show("Deverá selecionar previamente uma linha da grelha.");
        else
          _restricoesGerais_Model.AtribuiValor("LimitacaoUso", grelhaRestricoesGerais.SelectedItem, "Sem restrições");
      };
      lstComandoRestricoesGerais.Add(btnComandoRestricoesGeraisSemRestricoes);
      ToolTip ttpComandoRestricoesGeraisCondicoesDesconhecidas = new ToolTip
      {
        Content = "Preencher valor 'Condições desconhecidas' na coluna 'Limitação de Uso'"
      };

      ToolTipService.SetShowDuration(ttpComandoRestricoesGeraisCondicoesDesconhecidas, 30000);

      Button btnComandoRestricoesGeraisCondicoesDesconhecidas = new Button
      {
        Content = "Condições desconhecidas",
        ToolTip = ttpComandoRestricoesGeraisCondicoesDesconhecidas
      };
      // Same flow as the first button; only the value written, 'Condições desconhecidas', differs.
      btnComandoRestricoesGeraisCondicoesDesconhecidas.Click += (object s, RoutedEventArgs e) =>
      {
        DataGrid grelhaRestricoesGerais = objecto as DataGrid;

        if (grelhaRestricoesGerais.SelectedItem == null)
          MessageBox.Show("Deverá selecionar previamente uma linha da grelha.");
        else
          _restricoesGerais_Model.AtribuiValor("LimitacaoUso", grelhaRestricoesGerais.SelectedItem, "Condições desconhecidas");
      };
      lstComandoRestricoesGerais.Add(btnComandoRestricoesGeraisCondicoesDesconhecidas);

      // The list keeps insertion order: 'Sem restrições' first, then 'Condições desconhecidas'.
      return lstComandoRestricoesGerais;
    }

    /// <summary>
    /// Returns the model's validation text unchanged.
    /// </summary>
    public string Valida()
    {
      return _restricoesGerais_Model.Valida();
    }

    public bool PermiteAdicionar()
    {
      return _restricoesGerais_Model.PermiteAdicionar();
    }
  }
}
