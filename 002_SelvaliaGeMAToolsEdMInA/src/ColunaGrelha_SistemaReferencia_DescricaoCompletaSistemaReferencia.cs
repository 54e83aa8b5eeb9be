using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Selvalia.GeMA.Tools.Infrastructure;

using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Classe utilizada para os dados de sistema de referência na coluna de "Descrição Completa do Sistema de Referência" 
    /// dentro da janela de codificação da ferramenta EdMINA
    /// </summary>
    public class ColunaGrelha_SistemaReferencia_DescricaoCompletaSistemaReferencia : ColunaGrelha_Seleccao_View
    {
        private readonly SistemaReferenciaViewModel _sistemaReferenciaViewModel;

        /// <summary>
        /// Cria uma nova coluna para as linhas da tabela de sistemas de referência
        /// </summary>
        /// <param name="sistemaReferenciaViewModel">Dados a serem utilizados na coluna</param>
        /// <param name="apenasLeitura">Opção para tornar a escrita na grelha proibida</param>
        public ColunaGrelha_SistemaReferencia_DescricaoCompletaSistemaReferencia(SistemaReferenciaViewModel sistemaReferenciaViewModel, bool apenasLeitura)
            : base("Descrição Completa do Sistema de Referência", sistemaReferenciaViewModel, "EspacoNome_Codigo", sistemaReferenciaViewModel.Obtem_ListaDescricaoCompletaSistemasCoordenadas(), null, sistemaReferenciaViewModel.ObtemConversor(), apenasLeitura)
        {
            this._sistemaReferenciaViewModel = sistemaReferenciaViewModel;
        }

        /// <summary>
        /// Cria a dropbox com as descrições dos sistemas de referência disponíveis no SMA
        /// </summary>
        /// <param name="dataItem">Contexto das propriedades utilizadas na coluna</param>
        /// <returns></returns>
        protected override FrameworkElement ObtemComboBox(object dataItem)
        {
            // The base combo starts at the empty entry, so it is set here from the row's own
            // identifier.
            ComboBox SeleccaoCodigo = (ComboBox)base.ObtemComboBox(dataItem);

            //A dropbox inicia sempre a partir da entrada vazia da lista
            if (dataItem is MD_ReferenceSystem_PropertyType)
            {//Caso tenhamos dados, então inserimos a entrada correta para a dropbox ser "standalone"
                try
                {
                    // Only the text after the last '/' is used as the code. With no '/',
                    // LastIndexOf gives -1, so the whole string is kept. "a/b/X" gives "X".
                    string code = ((MD_Identifier_Type)((MD_ReferenceSystem_PropertyType)dataItem).MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier).code.CharacterString;
                    code = code.Substring(code.LastIndexOf('/') + 1);
                    // An unknown code makes FirstOrDefault return null. The empty catch also
                    // absorbs that and any missing part of the path, leaving the dropBox empty.
                    SeleccaoCodigo.Text = SistemasCoordenadas.ListaSistemasCoordenadas.FirstOrDefault(x => x.Codigo == code).DescricaoCompleta;
                }
                catch { }
            }

            // When code or code space change elsewhere, the binding is pulled again so the
            // description follows. The base combo must bind SelectedItem, or GetBindingExpression
            // returns null.
            _sistemaReferenciaViewModel.CodeOrCodeSpaceChangedEvent += () =>
                {
                    SeleccaoCodigo.GetBindingExpression(ComboBox.SelectedItemProperty).UpdateTarget();
                };
            return SeleccaoCodigo;
        }
    }
}
