/*
 * Builds a WPF date field for one metadata element, optionally paired with a combo box for the
 * date type when a second view model is given. Every rebuild follows the same order:
 * ActualizaDataContext reads from the view models whether the underlying objects exist, and then
 * AtribuiConteudo redraws the controls from that result. When the element is inactive, only a '+'
 * button is shown, which creates the objects. When it is active, a '-' button is shown along with
 * the bound picker. Edits set FoiAlterado and revalidate, and AlteraAspecto tints whatever was
 * edited.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.EdMInA
{
	public class EscolhaDataView : IControlo 
	{      
		public IEscolhaDataViewModel escolhaDataViewModel;

		public DatePicker EscolhaData;

      public ISeleccaoViewModel seleccaoTipoDataViewModel;
      private ComboBox seleccaoTipoData;

		/// <summary>
		/// Only disables the picker and combo box; the '+' and '-' buttons stay usable.
		/// </summary>
		private readonly bool _apenasLeitura;

      /// <summary>
      /// Passing null for the type view model leaves SeleccaoDeTipoActiva false, so only the date
      /// picker is ever built.
      /// </summary>
      public EscolhaDataView(string nomeElemento,
										IEscolhaDataViewModel escolhaDataViewModel, 
										bool obrigatorio, 
										bool apenasLeitura)
			: this (nomeElemento, escolhaDataViewModel, null,
					  obrigatorio, apenasLeitura)
		{}

		public EscolhaDataView(string nomeElemento, 
                                 IEscolhaDataViewModel escolhaDataViewModel,
                                 ISeleccaoViewModel seleccaoTipoDataViewModel,
                                 bool obrigatorio, 
                                 bool apenasLeitura) 
			: base(nomeElemento, obrigatorio, escolhaDataViewModel.ObjectosXML) 
		{
			// An exception from either view model during setup is shown in a message box, and the
			// instance is still created, possibly with no content.
			try
			{
				this.escolhaDataViewModel = escolhaDataViewModel;
            this.seleccaoTipoDataViewModel = seleccaoTipoDataViewModel;
            _apenasLeitura = apenasLeitura;

				// Must run before AtribuiConteudo, which chooses buttons and content from the
				// Activo value set here.
				ActualizaDataContext();
				AtribuiConteudo();
			}
			catch (Exception)
			{
				MessageBox.Show("Não foi possível apresentar o elemento '" + nomeElemento + "'.");
			}
		}

      public bool SeleccaoDeTipoActiva
      {
         get { return seleccaoTipoDataViewModel != null; }
      }

      protected internal override void ActualizaDataContext()
		{
			try
			{
				// With type selection, both objects must exist: a date that exists without a type
				// gives false, and '+' is offered again. The non-short-circuit & still calls the
				// second ObjectoExistente.
				Activo = escolhaDataViewModel.ObjectoExistente();
            if (SeleccaoDeTipoActiva)
               Activo = Activo & seleccaoTipoDataViewModel.ObjectoExistente();

				// When inactive, DataContext is left as it was rather than cleared.
				if (Activo)
					this.DataContext = escolhaDataViewModel.ObtemContexto();
			}
			catch
			{
				// Any failure while reading the view models is treated as "no object".
				Activo = false;
			}
		}

		public override void AtribuiConteudo()
		{
			// The content is rebuilt from scratch on every call, so the button and picker always
			// match the current Activo value.
			RemoveElementos();
			AcrescentaInterface_BotoesPreencherRemoverElemento();

			if (Activo)
			{
				AcrescentaInterface_EscolhaData();
			}

			Valida();
		}

		private void AcrescentaInterface_BotoesPreencherRemoverElemento()
		{
			if (!Activo)
			{
				// Creates the date object and its item, plus the type object when present, then
				// repeats the refresh order used by the constructor.
				Button adicionarControlo = Obtem_BotaoPequeno('+');
				adicionarControlo.Click += (s, e) =>
				{
					escolhaDataViewModel.CriaObjecto();
					escolhaDataViewModel.AdicionaItem();
               if (SeleccaoDeTipoActiva) 
                  seleccaoTipoDataViewModel.CriaObjecto();
					ActualizaDataContext();
					AtribuiConteudo();
               FoiAlterado = true;
				};

				painelHorizontalBotoes.Children.Add(adicionarControlo);
			}
			else
			{
				Button eliminarControlo = Obtem_BotaoPequeno('-');
				eliminarControlo.Click += (s, e) =>
				{
					// The item removed is the one FiltraBindingSource returns, which is the same
					// source the picker binds to.
					escolhaDataViewModel.RemoveItem(escolhaDataViewModel.FiltraBindingSource());
               if (SeleccaoDeTipoActiva) 
                  seleccaoTipoDataViewModel.Delete();
					ActualizaDataContext();
					AtribuiConteudo();
               FoiAlterado = true;
				};

				painelHorizontalBotoes.Children.Add(eliminarControlo);
			}
		}

      private void AcrescentaInterface_EscolhaData()
		{
         EscolhaData = new DatePicker
                {
                   IsEnabled = !_apenasLeitura,
                  MaxWidth=250, MinWidth=200,
                  HorizontalAlignment = HorizontalAlignment.Left,
                };

			// Two-way binding on the view model's property path through DataConverter, so picking
			// a date writes straight into the filtered source.
			EscolhaData.SetBinding(DatePicker.SelectedDateProperty, new System.Windows.Data.Binding(escolhaDataViewModel.ObtemPropertyPath())
																		  { 
		                                                                  Source = escolhaDataViewModel.FiltraBindingSource(),																					
                                                                        Converter = new DataConverter(),
                                                                        Mode = System.Windows.Data.BindingMode.TwoWay

			                                                          });

         // Any date change marks the element as edited and revalidates at once.
         EscolhaData.SelectedDateChanged += new System.EventHandler<SelectionChangedEventArgs>((s, e) =>
         {
            FoiAlterado = true;
            this.Valida();
         });

         if (SeleccaoDeTipoActiva)
         {
           // escolha do tipo de data
            seleccaoTipoData = new ComboBox
            {
               IsEnabled = !_apenasLeitura,
               MaxWidth = 250, MinWidth = 200,
               HorizontalAlignment = HorizontalAlignment.Left,
            };

            seleccaoTipoData.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding()
                                                                            {
                                                                               Source = seleccaoTipoDataViewModel.ObtemSource_Itens()
                                                                            });

            // Selected item binds two-way to the type context. If the returned converter is not an
            // IValueConverter, the as-cast gives null and the binding runs without conversion.
            seleccaoTipoData.SetBinding(Selector.SelectedItemProperty, new System.Windows.Data.Binding(seleccaoTipoDataViewModel.ObtemPropertyPath_ItemSeleccionado())
                                                                              {
                                                                                 Source = seleccaoTipoDataViewModel.ObtemContexto(),
                                                                                 Converter = seleccaoTipoDataViewModel.ObtemSource_ItemSeleccionadoValueConverter() as System.Windows.Data.IValueConverter,
                                                                                 Mode = System.Windows.Data.BindingMode.TwoWay
                                                                              });

            seleccaoTipoData.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler((s, e) =>
            {
               FoiAlterado = true;
               this.Valida();
            });
         }

         backgroundPanel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Stretch,
                                            Orientation = Orientation.Horizontal };

			backgroundPanel.Children.Add(EscolhaData);

         if (SeleccaoDeTipoActiva)
         {
            // The label and the combo box are added only when a type view model exists, after the
            // picker.
            backgroundPanel.Children.Add(new TextBlock {Margin = new Thickness(50,0,10,0), 
                                                        Text = "Tipo de Data:",
                                                        VerticalAlignment = VerticalAlignment.Center});
            backgroundPanel.Children.Add(seleccaoTipoData);
         }
         
			this.Children.Add(backgroundPanel);
		}

      private StackPanel backgroundPanel;
      /// <summary>
      /// These brushes are static, so the first original background captured by any instance is the
      /// one every instance restores.
      /// </summary>
      private static Brush OriginalBackgroundEscolhaData;
      private static Brush OriginalBackgroundSeleccaoTipoData;

		internal override void AlteraAspecto(bool alterado)
		{
			if (EscolhaData != null)
			{
            if (OriginalBackgroundEscolhaData == null)
               OriginalBackgroundEscolhaData = EscolhaData.Background;

            EscolhaData.Background = alterado ? GetControloAlteradoBackGround() : OriginalBackgroundEscolhaData;

            if (SeleccaoDeTipoActiva && seleccaoTipoData != null)
            {
               if (OriginalBackgroundSeleccaoTipoData == null)
                  OriginalBackgroundSeleccaoTipoData = seleccaoTipoData.Background;

               seleccaoTipoData.Background = alterado ? GetControloAlteradoBackGround() : OriginalBackgroundSeleccaoTipoData;
            }
            else backgroundPanel.Background = alterado ? GetControloAlteradoBackGround() : new SolidColorBrush(Colors.Transparent); 

			}
		}

		public override void Valida()
		{
			try
			{ 
				// Messages are gathered only when ValidaAux passes. For example, "a" from the date
				// and "b" from the type become "a", a line break, then "b". If the date message is
				// empty, only "b" is used, with no leading break.
				if (ValidaAux())
            {
               System.Text.StringBuilder msg = new System.Text.StringBuilder(escolhaDataViewModel.Valida());

               if (SeleccaoDeTipoActiva)
               {
                  string seleccaoMsg = seleccaoTipoDataViewModel.Valida();
                  if (seleccaoMsg != string.Empty) 
                  { 
                     if (msg.Length > 0)
                        msg.AppendLine();
                     msg.Append(seleccaoMsg); 
                  }
               }

               TrataMensagemErro(EscolhaData, msg.ToString());
            }
			}
			catch
			{}
		}

		public override object Valor
		{
			get 
			{
				// Returns null until the picker has been built, then returns its displayed text.
				if (EscolhaData == null)
				{
					return null;
				}
				else
				{					
					return EscolhaData.Text;
				}
			}
			set
			{
				// A value that is not a string reaches the view model as null.
				escolhaDataViewModel.AtribuiValor(value as string);
			}
		}
	}
}
