using System.Text.RegularExpressions;

namespace Selvalia.GeMA.Tools.Generic.Validation
{
    /// <summary>
    /// Valida o formato de um endereço de correio electrónico (utilizador@dominio.tld).
    /// </summary>
    public class EmailValidator
    {
        private static readonly Regex formatoEmail = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s.]+$", RegexOptions.Compiled);

        public bool IsValidEmail(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && formatoEmail.IsMatch(email.Trim());
        }
    }
}
