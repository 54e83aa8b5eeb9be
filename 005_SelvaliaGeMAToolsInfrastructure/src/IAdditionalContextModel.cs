/*
 * Contract taking a column name, a selected object and a string value.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IAdditionalContextModel
    {
        void SetValue(string columnName, object selectedObject, string value);
    }
}
