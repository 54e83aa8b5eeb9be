/*
 * Single-value model contract: one string setter that returns bool.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IPreenchimentoModel : IModel
    {
        bool AtribuiValor(string valorAtribuir);
    }
}
