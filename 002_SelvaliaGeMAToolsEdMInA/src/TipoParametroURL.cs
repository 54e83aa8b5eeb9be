namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Enumerado que determina o tipo de parâmetro a que a URL se refere 
    /// </summary>
    public enum TipoParametroURL
    {
        /// <summary>
        /// Referente ao parâmetro URLFicheiroMetadados
        /// </summary>
        URLFicheiroMetadados,

        /// <summary>
        /// Referente ao parâmetro PathFicheiroMetadados
        /// </summary>
        PathFicheiroMetadados,

        /// <summary>
        /// Referente ao parâmetro Source
        /// </summary>
        Source,

        /// <summary>
        /// Referente ao tipo operação Leitura da ficha
        /// </summary>
        Leitura,

        /// <summary>
        /// Referente ao tipo operação Nova da ficha
        /// </summary>
        Novo
    }
}
