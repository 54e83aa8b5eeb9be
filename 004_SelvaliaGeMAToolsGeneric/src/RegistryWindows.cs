/*
 * Reads and writes string settings under HKEY_CURRENT_USER. The specific methods work on the fixed
 * key Software\GeMA, using the value ServidorBasesDados as a string and FontesMetadados as a
 * string array. The generic methods take any relative path and value name. Each method opens its
 * key in a try block and closes it in finally. The specific getters create Software\GeMA when it
 * is missing, but the specific setters do not. A setter therefore needs that key to exist, for
 * example after a getter has run once on that profile.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selvalia.GeMA.Tools.Generic
{
    public class RegistryWindows
    {
        #region Métodos Específicos
        public static string ObtemRegistry_ServidorBasesDados()
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                // The key is opened writable so that the catch path below can store a default
                // value.
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);

                if (_chaveRegisto == null)
                {
                    // On a profile without the key, this creates Software\GeMA and reopens it
                    // writable. The call then returns empty without reading anything.
                    _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software", true).CreateSubKey(@"GeMA");
                    _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);

                    return string.Empty;
                }

                try
                {
                    // When the value is missing, GetValue returns null and ToString throws. The
                    // catch then stores an empty string so that later reads find a value.
                    return _chaveRegisto.GetValue("ServidorBasesDados").ToString();
                }
                catch
                {
                    _chaveRegisto.SetValue("ServidorBasesDados", string.Empty);
                    return string.Empty;
                }
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }

        public static List<string> ObtemRegistry_FontesMetadados()
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);

                if (_chaveRegisto == null)
                {
                    _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software", true).CreateSubKey(@"GeMA");
                    _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);

                    return null;
                }

                try
                {
                    // The 'as' cast gives null unless the value is a multi-string, which is the
                    // form written by AtribuiRegistry_FontesMetadados. For the empty string stored
                    // at 313, ToList throws and the catch rewrites it and returns null. Every read
                    // returns null until a list has been stored.
                    return (_chaveRegisto.GetValue("FontesMetadados") as string[]).ToList();
                }
                catch
                {
                    _chaveRegisto.SetValue("FontesMetadados", string.Empty);
                    return null;
                }
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }

        public static void AtribuiRegistry_ServidorBasesDados(string nomeServidorBasesDados)
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);
                // OpenSubKey returns null when Software\GeMA does not exist, and SetValue then
                // throws.
                _chaveRegisto.SetValue("ServidorBasesDados", nomeServidorBasesDados);
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }

        public static void AtribuiRegistry_FontesMetadados(List<string> listaFontesMetadados)
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GeMA", true);
                // Storing a string[] writes a multi-string value, which is the form
                // ObtemRegistry_FontesMetadados reads back.
                _chaveRegisto.SetValue("FontesMetadados", listaFontesMetadados.ToArray());
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }
        #endregion

        #region Métodos Genéricos

        public static string ObtemValor_RegistryCurrentUser(string caminhoRelativoChaveRegistry, string nomeValorRegistry)
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                // The key is opened read-only. A missing key returns null, while a missing value
                // returns an empty string, so callers can tell the two cases apart.
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(caminhoRelativoChaveRegistry, false);

                if (_chaveRegisto == null)
                {
                    return null;
                }

                try
                {
                    return _chaveRegisto.GetValue(nomeValorRegistry).ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }

        public static void AtribuiValor_RegistryCurrentUser(string caminhoRelativoChaveRegistry, string nomeValorRegistry, string valorGuardar)
        {
            Microsoft.Win32.RegistryKey _chaveRegisto = null;

            try
            {
                _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(caminhoRelativoChaveRegistry, true);
                if (_chaveRegisto == null)
                {
                    // CreateSubKey builds every missing key along the path and returns it
                    // writable.
                    _chaveRegisto = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(caminhoRelativoChaveRegistry);
                }
                _chaveRegisto.SetValue(nomeValorRegistry, valorGuardar);
            }
            finally
            {
                if (_chaveRegisto != null)
                {
                    _chaveRegisto.Close();
                }
            }
        }

        #endregion
    }
}
