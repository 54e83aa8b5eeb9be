/*
 * Base contract for the section models: the shared IObjectosXML, create, existence test, context,
 * property path, validation message and delete.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IModel
    {
        IObjectosXML ObjectosXML { get; }

        void CriaObjecto();

        bool ObjectoExistente();       

        object ObtemContexto();

        string ObtemPropertyPath();
      

        /// <summary>
        /// Ver https://docs.microsoft.com/en-us/dotnet/api/system.windows.controls.validationrule
        /// </summary>
        string Valida();

        void Delete();
    }
}
