/*
 * Base contract for grid column models, which expose one property-path string.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IColunaGrelhaModel
    {
        string ObtemPropertyPath();
    }
}
