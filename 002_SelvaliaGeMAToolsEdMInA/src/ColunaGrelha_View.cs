using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Classe responsável por representar a coluna de uma grelha de elementos de uma classe de dados de Infra-estrutura de Informação Geográfica da Europa (INSPIRE)
    /// </summary>
    public abstract class ColunaGrelha_View: DataGridTemplateColumn
    {
        /// <summary>
        /// Grelha na qual a coluna está inserida e que é "dona" da mesma
        /// </summary>
        public Grelha_View ParentGrelhaView { get; internal set; }

        /// <summary>
        /// O tamanho percentual que a coluna ocupa na grelha 
        /// </summary>
        public double PercentagemDaGrelha { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe que representa a coluna de uma grelha de elementos de uma classe de dados de Infra-estrutura de Informação Geográfica da Europa (INSPIRE)
        /// com as propriedades iniciais da mesma.
        /// </summary>
        protected ColunaGrelha_View()
        {
            // By default a column takes a fifth of the grid, so five columns fill it unless widths
            // are set.
            PercentagemDaGrelha = 20.0;
        }
    }
}
