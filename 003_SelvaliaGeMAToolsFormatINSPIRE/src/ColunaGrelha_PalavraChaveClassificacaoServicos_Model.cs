/*
 * Supplies a grid column of selectable service-classification keywords: the choices are the values
 * of PalavraChaveServicoConverter.ListaPalavrasChave, the selected item passes through a new
 * PalavraChaveServicoConverter, and items are bound through CharacterString.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	using Selvalia.GeMA.Tools.Infrastructure;

	public class ColunaGrelha_PalavraChaveClassificacaoServicos_Model : IColunaGrelha_Seleccao_Model
	{
		public object ObtemSource()
		{
			return PalavraChaveServicoConverter.ListaPalavrasChave.Values;
		}

		public object ObtemConversor_SelectedItem()
		{
			return new PalavraChaveServicoConverter();
		}

		public object ObtemConversor_ItemsSource()
		{
			return null;
		}

		public string ObtemPropertyPath()
		{
			return "CharacterString";
		}
	}
}
