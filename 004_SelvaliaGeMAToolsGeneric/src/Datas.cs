/*
 * Normalises date strings to yyyy-MM-dd and builds a compact local timestamp. CorrigeFormatoData
 * tries several fixed layouts and first writes every accepted date as dd/MM/yyyy with the
 * invariant culture. It then cuts that text apart to produce the final order.
 * ObtemString_HoraActual joins the current date and time parts into yyyyMMddHHmmss, padding each
 * part through AcrescentaZerosEsquerda.
 */
using System;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Datas
    {
        /// <summary>
        /// Accepts 8 digits as yyyyMMdd, falling back to ddMMyyyy, or 10 characters as yyyy?MM?dd
        /// or dd?MM?yyyy, where ? is '/' or '-' used in both places. Any other length, an unmatched
        /// layout, or a date not after 1900-01-01 ends in an exception.
        /// </summary>
        public static string CorrigeFormatoData(string dataCorrigir)
        {
            int numeroVerificacao = 0;
            string dataCorrigida = String.Empty;
            // TryParse makes sure the 8 characters form an int before the parts are parsed
            // separately.
            if (dataCorrigir.Length == 8 && int.TryParse(dataCorrigir, out numeroVerificacao))
            {
                try
                {
                    DateTime dataTratar = new DateTime(int.Parse(dataCorrigir.Substring(0, 4)), int.Parse(dataCorrigir.Substring(4, 2)), int.Parse(dataCorrigir.Substring(6, 2)));
                    // CompareTo returns 1 only when the date is strictly later, so 1900-01-01
                    // itself leaves the result empty and leads to the exception further down.
                    if (dataTratar.CompareTo(new DateTime(1900, 1, 1)) == 1)
                    {
                        dataCorrigida = dataTratar.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                }
                catch (Exception)
                {
                    // This is reached when the yyyyMMdd reading throws, for example when the month
                    // part is 20. Exceptions from this ddMMyyyy reading are not caught and go
                    // straight to the caller.
                    DateTime dataTratar = new DateTime(int.Parse(dataCorrigir.Substring(4, 4)), int.Parse(dataCorrigir.Substring(2, 2)), int.Parse(dataCorrigir.Substring(0, 2)));
                    if (dataTratar.CompareTo(new DateTime(1900, 1, 1)) == 1)
                    {
                        dataCorrigida = dataTratar.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                }
            }
            else if (dataCorrigir.Length == 10)
            {
                try
                {
                    // Both separators must be the same character, so a mix of '/' and '-' fails
                    // this check. Parse errors are swallowed so the day-first layout can still be
                    // tried.
                    if ((dataCorrigir.Substring(4, 1) == "/" && dataCorrigir.Substring(7, 1) == "/") || (dataCorrigir.Substring(4, 1) == "-" && dataCorrigir.Substring(7, 1) == "-"))
                    {
                        DateTime dataTratar = new DateTime(int.Parse(dataCorrigir.Substring(0, 4)), int.Parse(dataCorrigir.Substring(5, 2)), int.Parse(dataCorrigir.Substring(8, 2)));
                        if (dataTratar.CompareTo(new DateTime(1900, 1, 1)) == 1)
                        {
                            dataCorrigida = dataTratar.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                        }
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // This check runs even after the year-first attempt succeeded. For a
                    // year-first string, positions 2 and 5 hold digits, so the earlier result is
                    // kept.
                    if ((dataCorrigir.Substring(2, 1) == "/" && dataCorrigir.Substring(5, 1) == "/") || (dataCorrigir.Substring(2, 1) == "-" && dataCorrigir.Substring(5, 1) == "-"))
                    {
                        DateTime dataTratar = new DateTime(int.Parse(dataCorrigir.Substring(6, 4)), int.Parse(dataCorrigir.Substring(3, 2)), int.Parse(dataCorrigir.Substring(0, 2)));
                        if (dataTratar.CompareTo(new DateTime(1900, 1, 1)) == 1)
                        {
                            dataCorrigida = dataTratar.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                        }
                    }
                }
                catch (Exception)
                {
                    throw new Exception("Não foi possível formatar a data '" + dataCorrigir);
                }
            }
            // The result stays empty here when the length is neither 8 nor 10, when no separator
            // layout matched, or when the date was not after 1900.
            if (dataCorrigida == String.Empty)
            {
                throw new Exception("Não foi possível formatar a data '" + dataCorrigir);
            }
            else
            {
                // dataCorrigida is always dd/MM/yyyy, formatted with the invariant culture.
                return dataCorrigida.Substring(6, 4) + "-" + dataCorrigida.Substring(3, 2) + "-" + dataCorrigida.Substring(0, 2);
            }
        }

        /// <summary>
        /// Obtem uma string com a Hora Local
        /// </summary>
        public static string ObtemString_HoraActual()
        {
            // The year is not padded, while the month, day, hour, minute and second each become
            // two digits. For example, month 4 gives "04" and hour 13 stays "13".
            return DateTime.Now.Year.ToString() + AcrescentaZerosEsquerda(DateTime.Now.Month.ToString(), 2)
                + AcrescentaZerosEsquerda(DateTime.Now.Day.ToString(), 2) + AcrescentaZerosEsquerda(DateTime.Now.Hour.ToString(), 2)
                + AcrescentaZerosEsquerda(DateTime.Now.Minute.ToString(), 2) + AcrescentaZerosEsquerda(DateTime.Now.Second.ToString(), 2);
        }

        /// <summary>
        /// Left-pads with zeros up to the wanted length, so ("7", 2) gives "07". Strings already
        /// that long or longer are returned unchanged, so ("123", 2) gives "123".
        /// </summary>
        private static string AcrescentaZerosEsquerda(string stringAcrescentarZeros, int tamanhoPretendido)
        {
            int diferencaTamanho = tamanhoPretendido - stringAcrescentarZeros.Length;

            if (diferencaTamanho > 0)
            {
                return new string('0', diferencaTamanho) + stringAcrescentarZeros;
            }
            else
            {
                return stringAcrescentarZeros;
            }
        }
    }
}
