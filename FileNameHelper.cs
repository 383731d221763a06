using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;



namespace BELRANIA
{
    public static class FileNameHelper
    {
        /// <summary>
        /// Uczyń bezpieczną nazwę do przechowania w systemie (zamienia zabronione znaki, myślniki i spacje)
        /// zwracając 'bazę' pliku, tak aby następnie można było dodać sufiks rozszerzenia,
        /// tak aby uniknąć podwójnych rozszerzeń.
        /// </summary>
        public static string ToSafeFileName(string input, char replacement = '_')
        {
            // The set holds the characters to replace: invalid file name characters plus hyphen
            // and space.
            var invalidChars = Path.GetInvalidFileNameChars().Concat(new[] { '-', ' ' });
            var replacedChars = new HashSet<char>(invalidChars);
            // Each character maps to exactly one, so the length is kept; for example "ab c-d"
            // becomes "ab_c_d". Null input throws here.
            var sb = new StringBuilder(input.Length);

            foreach (char c in input)
                sb.Append(replacedChars.Contains(c) ? replacement : c);

            return sb.ToString();
        }
    }
}
