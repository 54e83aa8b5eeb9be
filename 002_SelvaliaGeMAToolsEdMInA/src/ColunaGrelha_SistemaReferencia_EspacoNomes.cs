using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Classe utilizada para os dados de espaço de nomes na coluna de "Espaço de Nomes" dentro da janela de sistema de referência da
    /// ferramenta EdMINA
    /// </summary>
    public class ColunaGrelha_SistemaReferencia_EspacoNomes : ColunaGrelha_Preenchimento_View
    {
        /// <summary>
        /// Cria uma nova coluna para as linhas da tabela de sistema de referência
        /// </summary>
        /// <param name="sistemaReferenciaViewModel">Dados a serem utilizados na coluna</param>
        public ColunaGrelha_SistemaReferencia_EspacoNomes(SistemaReferenciaViewModel sistemaReferenciaViewModel)
            : base("Espaço de Nomes", sistemaReferenciaViewModel, "EspacoNomes")
        {

        }

        /// <summary>
        /// Gera a célula preenchimento de texto para o espaço de nomes, usando a gramática da linha
        /// </summary>
        /// <param name="dataItem">Contexto das propriedades utilizadas na coluna</param>
        /// <returns></returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // The binding is OneWay, so the box never writes to the data itself. Every change goes
            // through the TextChanged handler below.
            TextBox preenchimento = new TextBox();
            //Inicializar a célula com o valor do espaco de nomes
            preenchimento.SetBinding(TextBox.TextProperty, new Binding
            {
                Source = dataItem,
                Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)),
                Mode = BindingMode.OneWay,
                Converter = UseConverter
            });
            //Associar o evento de alteração de um texto ao objeto responsável pela criação da gramática
            preenchimento.TextChanged += (s, e) =>
            {
                // Mark the grid as changed and store the value first, so Valida sees the new
                // namespace.
                ParentGrelhaView.FoiAlterado = true;
                (_elementoPossuidorColunasViewModel as SistemaReferenciaViewModel).AtribuiValorEspacoNomes(dataItem, preenchimento.Text);
                ParentGrelhaView.Valida();
            };
            return preenchimento;
        }
    }
}
