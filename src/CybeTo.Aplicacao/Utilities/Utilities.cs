using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CybeTo.Aplicacao.Utilities
{
    /// <summary>
    /// Checks and the password hash used by the controllers.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// One-way SHA-256 of the UTF-8 text, as 64 lower-case hex digits; the same input always
        /// gives the same text, so a login compares with what the sign-up stored.
        /// </summary>
        public static string Hash(string texto)
        {
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// A CEP is 8 digits, also accepted written with '-' or '.' (01310-100, 01.310-100).
        /// </summary>
        public static bool IsCep(string cep)
        {
            return cep != null && Regex.IsMatch(cep.Replace("-", "").Replace(".", ""), @"^\d{8}$");
        }

        /// <summary>
        /// 14 digits whose last two are the CNPJ check digits (modulo 11); punctuation '.', '/'
        /// and '-' is allowed, and 14 equal digits are rejected.
        /// </summary>
        public static bool IsCnpj(string cnpj)
        {
            if (cnpj == null)
                return false;

            var numero = cnpj.Replace(".", "").Replace("/", "").Replace("-", "");
            if (!Regex.IsMatch(numero, @"^\d{14}$") || numero.Distinct().Count() == 1)
                return false;

            return numero[12] == DigitoVerificador(numero.Substring(0, 12))
                && numero[13] == DigitoVerificador(numero.Substring(0, 13));
        }

        private static char DigitoVerificador(string digitos)
        {
            // Weights run 2..9 from the right, then start again at 2.
            var soma = 0;
            for (int i = 0; i < digitos.Length; i++)
                soma += (digitos[digitos.Length - 1 - i] - '0') * (2 + i % 8);

            var resto = soma % 11;
            return (char)('0' + (resto < 2 ? 0 : 11 - resto));
        }
    }
}
