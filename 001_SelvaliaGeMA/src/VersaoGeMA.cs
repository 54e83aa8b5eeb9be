/*
 * Version helpers for the about box and update check. The installed version comes from the running
 * assembly and the newest from FonteMetadados_SMA, and a numeric comparison decides whether an
 * update exists.
 */
using GeMA.Tools.Provider.SMA;
using System;
using System.Reflection;

namespace Selvalia.GeMA
{
    public class VersaoGeMA
    {

        public static string NumeroVersaoInstalada()
        {
            string version;
            try
            {
                Version versaoGeMA = Assembly.GetExecutingAssembly().GetName().Version;

                version = String.Format("{0}.{1}.{2}", versaoGeMA.Major, versaoGeMA.Minor, versaoGeMA.Build);
            }
            catch
            {
                version = "";
            }

            return version;

        }

        public static string NumeroVersaoMaisRecente()
        {
            string versaoMaisRecente;

            versaoMaisRecente = FonteMetadados_SMA.GetGeMAVersion();
            // Surrounding double quotes are removed, so a quoted 2.4.0 becomes 2.4.0.
            versaoMaisRecente = versaoMaisRecente.Trim('"');

            return versaoMaisRecente;

        }

        /// <summary>
        /// Compares part by part as integers, so installed 1.9.3 against 1.10.0 gives true because
        /// 10 &gt; 9. Equal strings, an older site version or an empty string give false. Both
        /// strings need at least three dot-separated integer parts, or int.Parse or the array index
        /// throws.
        /// </summary>
        public static bool ExisteVersaoMaisRecenteDisponivel(string versaoInstalada, string versaoDisponivelNoSite)
        {
            if (versaoDisponivelNoSite != "" && 
                versaoInstalada != "" && 
                versaoInstalada != versaoDisponivelNoSite)
            {
                String[] aux1 = versaoInstalada.Split('.');
                String[] aux2 = versaoDisponivelNoSite.Split('.');

                // Versão maior
                if (int.Parse(aux2[0]) > int.Parse(aux1[0]))
                {
                    return true;
                }
                // Versão maior no mesmo ano
                else if (int.Parse(aux2[0]) == int.Parse(aux1[0]) &&
                    int.Parse(aux2[1]) > int.Parse(aux1[1]))
                {
                    return true;
                }
                // Versão maior no mesmo ano e mês
                else if ((int.Parse(aux2[0]) == int.Parse(aux1[0])) &&
                    (int.Parse(aux2[1])) == int.Parse(aux1[1]) &&
                    int.Parse(aux2[2]) > int.Parse(aux1[2]))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;

        }


        public static string MensagemAcerca()
        {
            // Versão do GeMA
            string numeroVersaoInstalada = NumeroVersaoInstalada();

            // An empty installed version leaves the "Versão" line without a number.
            string mensagem = "GeMA 2020" + System.Environment.NewLine +
                "Versão " + numeroVersaoInstalada + System.Environment.NewLine + System.Environment.NewLine +
                "© Governo Regional Exemplo. Todos os direitos reservados." + System.Environment.NewLine +
                "Programa desenvolvido pela empresa " +
                "Selvalia, Lda. e por Autor Exemplo."
                + System.Environment.NewLine + System.Environment.NewLine +
                "Aviso: A reprodução ou distribuição sem autorização deste programa ou de qualquer parte dele podem dar lugar à aplicação de sanções civis e criminais.";

            return mensagem;
        }


    }
}
