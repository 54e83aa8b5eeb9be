/*
 * Column contract extending IColunaGrelhaModel: add takes the selected object, removal takes the
 * row object and the item, and two getters return a source and a per-item string.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IColunaGrelha_PalavrasChave_Model : IColunaGrelhaModel
    {
        void Adiciona(object elementoSeleccionado);
        void Remover_PalavraChave_ValorPalavraChave(object objectoSeleccionado, object elementoRemover);
        object ObtemSource_PalavraChave_PalavraChave(object objectoSeleccionado);
        string ObtemValor_LexicoControladoOrigem(object item);
    }
}
