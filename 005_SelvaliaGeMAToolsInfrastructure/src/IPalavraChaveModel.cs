/*
 * Grid model contract for keyword rows: on top of IGrelhaModel it adds and sets values by column
 * and row, attaches a LexicoControladoOrigem string to a context, tests per row for two
 * sub-objects, and reads a row's source and origin value.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{ 
    public interface IPalavraChaveModel : IGrelhaModel, IModel
    {
        void Adiciona_LexicoControladoOrigem(object contexto, string valorLexicoControladoOrigem);
        void Adiciona(string nomeColuna, object elementoSeleccionado);
        void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);
        bool ObjectoExistente_PalavraChave_LexicoControladoOrigem(object objectoSeleccionado);
        bool ObjectoExistente_PalavraChave_TipoPalavraChave(object objectoSeleccionado);

        /// <summary>
        /// ObtemSource_PalavraChave_PalavraChave, ObtemValor_LexicoControladoOrigem and
        /// Remover_PalavraChave_ValorPalavraChave have the same signatures in
        /// IColunaGrelha_PalavrasChave_Model, so a class implementing both satisfies each with one
        /// method.
        /// </summary>
        object ObtemSource_PalavraChave_PalavraChave(object objectoSeleccionado);
        object ObtemValor_PalavraChave_LexicoControladoOrigem(object objectoSeleccionado);
        string ObtemValor_LexicoControladoOrigem(object item);

        bool ContemApenasPalavrasChaveGEMET(object objectoSeleccionado);
        void Remover_PalavraChave_ValorPalavraChave(object objectoSeleccionado, object elementoRemover);
    }
}
