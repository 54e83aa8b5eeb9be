/*
 * Rejects a file name that is null, empty, only whitespace or contains any character from
 * Path.GetInvalidFileNameChars, and returns a Portuguese message; a value that is not a string is
 * treated as null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Controls;

namespace Selvalia.GeMA.ValidationRules
{
    public class FilenameValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string fileName = value as string;

            if (string.IsNullOrWhiteSpace(fileName))
            {
                return new ValidationResult(false, "O nome do ficheiro não pode ser vazio.");
            }
            else if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                // For example, "a/b.txt" fails here because '/' is an invalid file-name character.
                return new ValidationResult(false, "Nome de ficheiro com caracteres inválidos.");
            }

            return new ValidationResult(true, null);
        }
    }
}
