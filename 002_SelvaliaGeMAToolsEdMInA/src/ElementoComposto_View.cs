using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
   /// <summary>
   /// Interface para escolhas compostas da informação. Funciona com separadores, por cada contexto instanciado.
   /// Permite a colocação de um property path que repesenta o número de contextos a ser criados 
   /// e a possibilidade de criar e remover contextos.
   /// </summary>
   public sealed class ElementoComposto_View : AbstractComposto_View
   {
      #region construtor

      /// <summary>
      /// Defaults the child border to BorderElementos.Pequena; otherwise identical to the full
      /// constructor.
      /// </summary>
      public ElementoComposto_View(string nomeElemento,
                                   string textoHeaderTab,
                                   bool obrigatorio,
                                   Fabrica_ControloMetadados fabrica,
                                   IElementoComposto_ViewModel elementoCompostoViewModel)
         : this(nomeElemento, textoHeaderTab, obrigatorio, fabrica, BorderElementos.Pequena, elementoCompostoViewModel)
      {

      }

      public ElementoComposto_View(string nomeElemento,
                                  string textoHeaderTab,
                                  bool obrigatorio,
                                  Fabrica_ControloMetadados fabrica,
                                  BorderElementos borderControlosFilhos,
                                  IElementoComposto_ViewModel elementoCompostoViewModel)
         : base(nomeElemento, obrigatorio, borderControlosFilhos)
      {
         // Fields are assigned before IniciarContextosElementosCompostos runs, because creating
         // the existing tabs needs the factory, the view model, the TabControl, the header text
         // and the dictionary.
         this.fabrica = fabrica;
         this.elementoCompostoViewModel = elementoCompostoViewModel;
         controlosMultiplosTabControl = new TabControl();
         tabHeaderText = textoHeaderTab;
         controlosPorTab = new Dictionary<TabItem, List<IControlo>>();
         // Existing contexts must become tabs before ActualizaDataContext and AtribuiConteudo, so
         // the TabControl already has items when the content is built and is added to Children.
         IniciarContextosElementosCompostos();
         ActualizaDataContext();
         AtribuiConteudo();
         // With a null tab the extra context commands are skipped, so the returned empty panel is
         // discarded; the call has no visible effect here.
         AcrescentaInterface_MenuContexto(null);
      }

      #endregion construtor

      #region Propriedades privadas

      private readonly Fabrica_ControloMetadados fabrica;
      private readonly IElementoComposto_ViewModel elementoCompostoViewModel;
      private readonly TabControl controlosMultiplosTabControl;
      private readonly string tabHeaderText;

      // Guardar os controlos numa lista para podermos usar quando se fazer update ao TabItem!
      private readonly Dictionary<TabItem, List<IControlo>> controlosPorTab; 

      #endregion Propriedades privadas

      #region Propriedades 

      /// <summary>
      /// Path de XML para o número de objectos!
      /// </summary>
      public int ComposedElementsNumber
      {
         // Read from the view model on every access, so it reflects adds and removes made through
         // the view model without any cached count here.
         get { return elementoCompostoViewModel.ObtemNumeroElementosCompostos(); }
      }

      /// <summary>
      /// Indica se o elemento está activo! 
      /// Não é o obrigatorio! 
      /// É o que indica se há algum controlo com preenchimento!
      /// </summary>
      public override bool Activo
      {
         // Abas vazias não são validadas
         // Se vai validar quais é que estão preenchidos
         // Aqui está a tentar ver se existe alguma aba aberta! (caso contrário a condição é chata!)
         get
         {
            // When every child is optional, the element counts as active as soon as one tab
            // exists, even if its fields are blank; the empty-tab check in ValidaComposto then
            // reports the blank tab.
            if (ValidateEmptyTabs)
               return ComposedElementsNumber > 0;

            return base.Activo;
         }
      }

      #endregion Propriedades

      #region métodos privados

      /// <summary>
      /// Método que verifica os contextos que já se encontram no XML e os instancia como separadores!
      /// </summary>
      private void IniciarContextosElementosCompostos()
      {
         // Guard avoids asking the view model for existing contexts when the count is zero.
         if (ComposedElementsNumber > 0)
         {
            foreach (var contexto in elementoCompostoViewModel.ObtemContextosExistentes())
            {
               AdicionaElementoCompostoExistente(contexto);
            }
         }
      }

      /// <summary>
      /// Adiciona separador com controlos ao TabControl, para controlos que já existem!
      /// </summary>
      private void AdicionaElementoCompostoExistente(object contexto)
      {
         // The false argument is passed the same way for existing and new tabs; the context comes
         // from the view model instead of being created.
         List<IControlo> controlos = fabrica.Obtem_ControlosMultiplos_Para_ElementoComposto_Existente(
                                                                                                        contexto, 
                                                                                                        NomeControlo,
                                                                                                        Obrigatorio, 
                                                                                                        false, 
                                                                                                        elementoCompostoViewModel 
                                                                                                       );

         AdicionaElementoCompostoUI(contexto, controlos);
      }

      /// <summary>
      /// Adiciona separador com controlos ao TabControl!
      /// </summary>
      public TabItem AdicionaElementoCompostoNovo()
      {
         object contexto;
         
           List<IControlo> controlos;
           // The factory creates the new context and returns it through the out parameter; it
           // becomes the tab's Tag and is later handed back to the view model on removal.
           controlos =  fabrica.Obtem_ControlosMultiplos_Para_ElementoComposto(NomeControlo, Obrigatorio, 
                                                                                       false, 
                                                                                       elementoCompostoViewModel, out contexto
                                                                                );

         return AdicionaElementoCompostoUI(contexto, controlos);
      }

      /// <summary>
      /// Adiciona separador com controlos ao TabControl, agora fica só interface no fim! fica o método comum!
      /// </summary>
      /// <param name="contexto"></param>
      /// <param name="controlos"></param>
      /// <returns></returns>
      private TabItem AdicionaElementoCompostoUI(object contexto, List<IControlo> controlos)
      {
         // Adiciono um TabItem ao TabControl
         TabItem tabItem = new TabItem
                              {
                                 VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                                 VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch
                              };

         // no header este novo TabItem coloco como texto o texto que me foi passado + um botão para o remover
         tabItem.Header = new StackPanel
                             {
                                 Orientation = System.Windows.Controls.Orientation.Horizontal,
                                 VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                                 Children = {new TextBlock {Text = tabHeaderText,VerticalAlignment = System.Windows.VerticalAlignment.Center},
                                             CriaBotaoRemoverElemento(tabItem)}
                              };

         // Each tab is registered with its controls so that removal and the empty-tab check can
         // find them; adding the same TabItem twice would throw in the dictionary.
         controlosMultiplosTabControl.Items.Add(tabItem);
         tabItem.Tag = contexto;    // um tag no tab para permitir o remove
         controlosPorTab.Add(tabItem, controlos);
         
         // StackPanel do conteúdo
         StackPanel painelVertical = new StackPanel {VerticalAlignment=System.Windows.VerticalAlignment.Stretch};

         // StackPanel do menu do contexto!
         StackPanel body = new StackPanel {Orientation = System.Windows.Controls.Orientation.Horizontal};
         // Extra commands are resolved per tab because ObtemComandosContextoExtra receives the
         // TabItem.
         body.Children.Add(AcrescentaInterface_MenuContexto(tabItem));
         painelVertical.Children.Add(body);

         // seguidamente acrescenta os metadados
         foreach (IControlo controlo in controlos)
         {
            // Every control in a tab reports to this view, and ChildControls collects the controls
            // of all tabs so that Activo and ValidateEmptyTabs see them together.
            controlo.ParentView = this;

            ChildControls.Add(controlo);
            painelVertical.Children.Add(AtribuiBorder(controlo)); // border a cada controlo!
         }

         tabItem.Content = painelVertical;
         // A newly added tab becomes the selected one, so the user lands on the fields just
         // created.
         controlosMultiplosTabControl.SelectedItem = tabItem;

         return tabItem;
      }

      /// <summary>
      /// Retirar um separador e de um array também!
      /// No dicionário estão os controlos múltiplos de cada separador adicionado.
      /// </summary>
      /// <param name="tab"></param>
      private void RemoveElementoComposto(TabItem tab)
      {

         // Equivalent to a dictionary lookup; First throws if the tab was never registered.
         var collection = from pair in controlosPorTab
                            where pair.Key == tab
                            select pair.Value;

         List<IControlo> controlos = collection.First();

         foreach (IControlo controlo in controlos)
         {
            // Controls are removed from ChildControls before the tab goes away, otherwise
            // ValidateEmptyTabs and Activo would still count fields that are no longer shown.
            ChildControls.Remove(controlo);
         }

         // The Tag is read before the tab is removed, because it is the only link to the
         // view-model context to delete.
         object contexto = tab.Tag;

         controlosMultiplosTabControl.Items.Remove(tab);
         controlosPorTab.Remove(tab);

         elementoCompostoViewModel.RemoveElementoComposto(contexto);
      }

      /// <summary>
      /// Cria botão para adicionar um separador!
      /// </summary>
      private Button CriaBotaoAdicionarElemento()
      {
         Button adicionarControlo = Obtem_BotaoPequeno('+');
         adicionarControlo.Click += (s, e) =>
         {
            // The add handler rebuilds the whole content after the tab is created, so the
            // TabControl gets added to Children when the first tab appears.
            AdicionaElementoCompostoNovo();
            ActualizaDataContext();
            AtribuiConteudo();
            FoiAlterado = true;
         };

         return adicionarControlo;
      }

      /// <summary>
      /// Cria botão para remover separador!
      /// </summary>
      private Button CriaBotaoRemoverElemento(TabItem tab)
      {
         Button removerControlo = Obtem_BotaoPequeno('-');
         removerControlo.Margin = new Thickness(5, 0, 0, 0);

         removerControlo.Click += (s, e) =>
         {
            // The removal lambda captures its own TabItem, so each header button removes exactly
            // the tab it belongs to.
            RemoveElementoComposto(tab);
            ActualizaDataContext();
            AtribuiConteudo();
            FoiAlterado = true;
         };

         return removerControlo;
      }

      /// <summary>
      /// Os botões de adicionar e remover separador!
      /// </summary>
      protected override void AcrescentaInterface_BotoesPreencherRemoverElemento()
      {
         // Only an add button is placed in the shared button row; removal lives on each tab
         // header.
         painelHorizontalBotoes.Children.Add(CriaBotaoAdicionarElemento());
      }

      /// <summary>
      /// Adiciona o TabControl com os separadores e controlos lá dentro! 
      /// Foi criado um método só para o TabControl de forma a que fique no sítio certo na lista dos UIElements!
      /// </summary>
      protected override void AcrescentaInterfaceControlosFilhos()
      {
         // With no tabs the TabControl is left out entirely, so an empty composite shows only the
         // add button.
         if (controlosMultiplosTabControl.Items.Count > 0)
         {
            Children.Add(controlosMultiplosTabControl);
         }
      }

      /// <summary>
      /// Menu de contexto do separador, com os comandos extra do view model, quando existem!
      /// </summary>
      private StackPanel AcrescentaInterface_MenuContexto(TabItem tab)
      {
         var stackpanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal, Margin=new Thickness(10,0,0,0)};

         // The view model's interfaces are scanned to detect IContextoAdicional_ViewModel; break
         // stops after the match, so the extra commands are added only once.
         foreach (Type type in elementoCompostoViewModel.GetType().GetInterfaces())
         {
            if (type == typeof(IContextoAdicional_ViewModel) && tab != null)
            {
               var extras = (elementoCompostoViewModel as IContextoAdicional_ViewModel).ObtemComandosContextoExtra(tab);
               foreach (Button extra in extras)
               {
                  // Caps extra buttons at 25 so the tab's command row keeps a fixed height.
                  extra.Height = extra.MaxHeight = 25;
                  stackpanel.Children.Add(extra);
               }

               break; 
            }
         }

         return stackpanel;
      }

      #endregion métodos privados

      #region métodos 

      // Abas vazias não são validadas
      public bool ValidateEmptyTabs
      {
         // Returns true when no child is mandatory, including when there are no children at all; a
         // null ChildControls returns false.
         get
         {
            // caso todos os controlos internos sejam não obrigatórios!
            return ChildControls != null && ChildControls.Count(c => c.Obrigatorio) == 0;
         }
      }

      /// <summary>
      /// Valida o elemento composto: separadores vazios ou a validação do view model.
      /// </summary>
      protected override void ValidaComposto()
      {
         // Abas vazias não são validadas
         if (ValidateEmptyTabs && IsAnyComposedElementEmpty() == true)
            TrataMensagemErro(this, "Existe pelo menos um separador não preenchido. Por favor preencha-o ou remova-o.");

         else TrataMensagemErro(this, elementoCompostoViewModel.Valida());
      }

      /// <summary>
      /// A tab counts as empty when none of its controls is Activo; a tab with zero controls is
      /// therefore always empty.
      /// </summary>
      private bool IsAnyComposedElementEmpty()
      {
         foreach (List<IControlo> children in controlosPorTab.Values)
         { 
            if (children.Count(c => c.Activo) == 0)
               return true;
         }

         return false;
      }
      #endregion métodos
   }
}
