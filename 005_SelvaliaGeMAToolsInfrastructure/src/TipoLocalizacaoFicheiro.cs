#region

using Selvalia.GeMA.Tools.Generic;

#endregion

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Members carry no explicit values, so each one's number is its position: inserting or
    /// reordering members changes the numbers of everything after it, including any that were
    /// persisted or compared as integers. The default of an unassigned field is URL, the first
    /// member, not Desconhecida. Code that needs "not yet checked" must therefore set Desconhecida
    /// or Verificar explicitly.
    /// </summary>
    public enum TipoLocalizacaoFicheiro
    {
        /// <summary>
        /// Localização indicada na propriedade está num URL, ou seja, no WEB SERVICE
        /// A oferta não foi obtida dessa localização
        /// </summary>
        URL,
        /// <summary>
        /// Localização indicada na propriedade está num URL, ou seja, no WEB SERVICE
        /// Onde a oferta foi obtida (terá que ser gravada em disco)
        /// </summary>
        URLObtido,
        /// <summary>
        /// Localização indicada na propriedade está num URL que foi determiando que era inválido
        /// </summary>
        URLInvalido,
        /// <summary>
        /// A oferta está em disco num PATH.
        /// </summary>
        Path,
        /// <summary>
        /// A oferta está numa base de dados.
        /// </summary>
        DB,
        /// <summary>
        /// A oferta está num host de Web Services
        /// </summary>
        Host,
        /// <summary>
        /// O ficheiro está em memória, por exemplo.
        /// Este tipo só é usado por quem instancia a oferta devolvida pelo Web Service e não
        /// necessitam de guardar em ficheiro.
        /// </summary>
        Memoria,
        /// <summary>
        /// A oferta é nova e ainda não tem info sobre onde quer ser gravada nem foi tratada, validada, etc.
        /// Usado quando é obtida do webservice.
        /// </summary>
        Novo,
        /// <summary>
        /// Enquanto não ocorrer a verificação da localização do ficheiro,
        /// seja automática ou forçada
        /// </summary>
        Desconhecida,
        /// <summary>
        /// Marca a oferta como Desconhecida
        /// </summary>
        Verificar,
        /// <summary>
        /// O ficheiro está numa pasta do sistema de ficheiros.
        /// </summary>
        SistemaFicheiros,
        /// <summary>
        /// O ficheiro está numa base de dados geográfica (SQL Server).
        /// </summary>
        BaseDadosGeograficos,
        /// <summary>
        /// O ficheiro está só em memória temporária.
        /// </summary>
        MemoriaTemporaria,
        /// <summary>
        /// O ficheiro está num servidor remoto (portal de metadados, catálogo).
        /// </summary>
        ServidorRemoto,
        Local,
        RedeComAssociacao,
        Texto
    }
}
