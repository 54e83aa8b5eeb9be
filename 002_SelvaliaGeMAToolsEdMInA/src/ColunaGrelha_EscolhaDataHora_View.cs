/*
 * Provides a grid column whose cells edit a date and a time together: a DatePicker for the day and
 * a five-character text box for the hour in HH:mm form. The combined DateTime lives in the date
 * picker's Tag, which is bound two-way to the row item through DataHoraConverter. The picker's
 * SelectedDate and the hour box both read from Tag one-way. Each editor writes back by assigning a
 * new DateTime to Tag, so the date part and the time part are merged there, and every edit marks
 * the parent grid as changed and revalidates it.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ColunaGrelha_EscolhaDataHora_View : ColunaGrelha_View
    {
        private readonly string _caminhoPropertyPath;
        private readonly IGrelhaViewModel _elementoPossuidorColunasViewModel;

        public ColunaGrelha_EscolhaDataHora_View(string header, IGrelhaViewModel elementoPossuidorColunas_Model, string caminhoPropertyPath)
        {
            Header = header;

            _caminhoPropertyPath = caminhoPropertyPath;
            _elementoPossuidorColunasViewModel = elementoPossuidorColunas_Model;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // Tag carries the full date and time, and SelectedDate only mirrors it, so a picked
            // day reaches the row item only through Tag.
            DatePicker escolhaData = new DatePicker {MinWidth = 127, MaxWidth = 127, Width = 127};
            escolhaData.SetBinding(FrameworkElement.TagProperty, new Binding
                                                                 {
                                                                     Source = dataItem,
                                                                     Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)),
                                                                     Converter = new DataHoraConverter(),
                                                                     Mode = BindingMode.TwoWay
                                                                 });
            escolhaData.SetBinding(DatePicker.SelectedDateProperty, new Binding {Source = escolhaData, Path = new PropertyPath("Tag"), Mode = BindingMode.OneWay});
            escolhaData.SelectedDateChanged += delegate(object s, SelectionChangedEventArgs e)
                                              {
                                                  // Picking a day keeps the time already stored in
                                                  // Tag: with 14:30 stored and a new day picked, Tag
                                                  // becomes that day at 14:30. With Tag empty, the
                                                  // picked value is stored as it comes.
                                                  if (e.AddedItems.Count > 0 && (e.AddedItems[0] as DateTime?).HasValue)
                                                  {
                                                      DateTime curValue = (e.AddedItems[0] as DateTime?).Value;
                                                      if (escolhaData.Tag == null)
                                                      {
                                                          escolhaData.Tag = curValue;
                                                      }
                                                      else
                                                      {
                                                          DateTime currentDataTime = (escolhaData.Tag as DateTime?).Value;
                                                          escolhaData.Tag = new DateTime(curValue.Year, curValue.Month, curValue.Day, currentDataTime.Hour, currentDataTime.Minute,
                                                                                         currentDataTime.Second);
                                                      }
                                                  }
                                                  // This runs even when the selection is cleared and
                                                  // AddedItems is empty, so clearing the date still
                                                  // marks the grid as changed.
                                                  ParentGrelhaView.FoiAlterado = true;
                                                  ParentGrelhaView.Valida();
                                              };

            // A MaxLength of 5 holds exactly the HH:mm form.
            TextBox hora = new TextBox {MaxLength = 5, TextAlignment = TextAlignment.Center, FontStretch = FontStretches.ExtraExpanded, MinWidth = 50, MaxWidth = 50, Width = 50};
            // Selecting all the text on focus lets the next keystrokes replace the whole time.
            hora.GotFocus += delegate { hora.SelectAll(); };
            hora.SetBinding(TextBox.TextProperty, new Binding {Source = escolhaData, Path = new PropertyPath("Tag"), Converter = new ConvertDateTimeToStringTime(), Mode = BindingMode.OneWay});
            // Only text that parses exactly as HH:mm changes Tag, so partial input such as 09:
            // leaves the stored time alone until it is complete. Typing 09:05 sets 9 hours, 5
            // minutes and 0 seconds, because the format has no seconds. When Tag holds no date,
            // the box is reset to 00:00 instead.
            hora.TextChanged += delegate
                                {
                                    if (escolhaData.Tag != null && (escolhaData.Tag as DateTime?).HasValue)
                                    {
                                        DateTime currentDataTime = (escolhaData.Tag as DateTime?).Value;

                                        DateTime data;
                                        if (DateTime.TryParseExact(hora.Text, "HH:mm", CultureInfo.CurrentUICulture.DateTimeFormat, DateTimeStyles.None, out data))
                                        {
                                            escolhaData.Tag = new DateTime(currentDataTime.Year, currentDataTime.Month, currentDataTime.Day, data.Hour, data.Minute, data.Second);
                                        }
                                    }
                                    else
                                        hora.Text = "00:00";

                                    ParentGrelhaView.FoiAlterado = true;
                                    ParentGrelhaView.Valida();
                                };

            // When focus leaves with text that does not parse, such as 25:00, the box is refilled
            // from Tag through the converter, so it ends up showing the stored time or 00:00.
            hora.LostFocus += delegate
                              {
                                  DateTime data;
                                  if (!DateTime.TryParseExact(hora.Text, "HH:mm", CultureInfo.CurrentUICulture.DateTimeFormat, DateTimeStyles.None, out data))
                                  {
                                      hora.Text = new ConvertDateTimeToStringTime().Convert(escolhaData.Tag, typeof(string), null, CultureInfo.CurrentUICulture) as string;
                                  }
                              };

            StackPanel p = new StackPanel {Orientation = Orientation.Horizontal};
            p.Children.Add(escolhaData);
            p.Children.Add(hora);

            return p;
        }

        /// <summary>
        /// Formats a DateTime as HH:mm for the hour box, and null or any non-DateTime value shows
        /// 00:00. ConvertBack is not reached because the hour binding is one-way.
        /// </summary>
        class ConvertDateTimeToStringTime : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                DateTime? date = value as DateTime?;
                if (value == null || !date.HasValue) return "00:00";

                return date.Value.ToString("HH:mm");
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return null;
            }
        }
    }
}
