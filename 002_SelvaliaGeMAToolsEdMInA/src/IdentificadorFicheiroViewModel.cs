/*
 * Backs a single-value fill-in field rather than a grid, forwarding each call to its model. A
 * value can reach the model in two ways: typed in through AtribuiValor, or generated by the model
 * through AtribuiValorAutomatico.
 */
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
  public class IdentificadorFicheiroViewModel : IPreenchimentoViewModel, IViewModel, IValorAutomatico_ViewModel
  {
    private IIdentificadorFicheiroModel _identificadorFicheiroModel;

    public IObjectosXML ObjectosXML
    {
      get
      {
        return _identificadorFicheiroModel.ObjectosXML;
      }
    }

    public IdentificadorFicheiroViewModel(IIdentificadorFicheiroModel identificadorFicheiroModel)
    {
      _identificadorFicheiroModel = identificadorFicheiroModel;
    }

		public object ObtemContexto()
		{
      return _identificadorFicheiroModel.ObtemContexto();
		}

    public bool ObjectoExistente()
    {
      return _identificadorFicheiroModel.ObjectoExistente();
    }

		public void CriaObjecto()
		{
      _identificadorFicheiroModel.CriaObjecto();
    }

    public string ObtemPropertyPath()
    {
      return _identificadorFicheiroModel.ObtemPropertyPath();
    }

    public string Valida()
    {
      return _identificadorFicheiroModel.Valida();
    }

    /// <summary>
    /// Lets the model produce the value itself; AtribuiValor is the route for a value supplied by
    /// the caller.
    /// </summary>
    public void AtribuiValorAutomatico()
    {
      _identificadorFicheiroModel.AtribuiValorAutomatico();
    }

    /// <summary>
    /// The bool from the model is returned unchanged, and its meaning is set by the model.
    /// </summary>
    public bool AtribuiValor(string valorAtribuir)
    {
      return _identificadorFicheiroModel.AtribuiValor(valorAtribuir);
    }

    public void Delete()
    {
      _identificadorFicheiroModel.Delete();
    }
  }
}
