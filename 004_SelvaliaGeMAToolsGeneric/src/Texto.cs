/*
 * String helpers for taking the last segment of a path and for finding the longest common
 * substring of two strings.
 */
using System;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Texto
    {        
        /// <summary>
        /// Devolve o resto da string original, a seguir a última barra, seja para a direita ou para a esquerda
        /// </summary>
        public static string ObtemRestoStringAposUltimaBarra(string stringOriginal)
        {
            // Backslashes take priority, and '/' is used only when none is present, so "a/b\c/d"
            // gives "c/d". Text with neither separator is returned unchanged.
            int _posicaoEncontrada = stringOriginal.LastIndexOf(@"\");

            if (_posicaoEncontrada != -1)
            {
                return stringOriginal.Substring(_posicaoEncontrada + 1);
            }

            _posicaoEncontrada = stringOriginal.LastIndexOf("/");

            if (_posicaoEncontrada != -1)
            {
                return stringOriginal.Substring(_posicaoEncontrada + 1);
            }
            
            return stringOriginal;
        }

        /// <summary>
        /// Tries every start position pair and measures the matching run at each, in
        /// O(|S1|·|S2|·run) time. Only a strictly longer run replaces the best one, so the earliest
        /// longest run in S1 wins. When either string is empty, the loops do nothing and the result
        /// is "". For "abcde" and "xbcdy", the longest run is at i=1 with length 3, which gives
        /// "bcd".
        /// </summary>
        public static string MaiorParteComumDuasString(string S1, string S2)
        {
            int i1 = 0;
            int size = 0;

            for (int i = 0; i < S1.Length; i++)
            {
                for (int j = 0; j < S2.Length; j++)
                {
                    int k = 0;
                    while (S1[i + k] == S2[j + k])
                    {
                        k++;
                        // This check stops the run before either index passes the end of its
                        // string, which keeps S1[i + k] and S2[j + k] in range.
                        if ((i + k >= S1.Length) || (j + k >= S2.Length)) break;
                    }
                    if (k > size)
                    {
                        size = k;
                        i1 = i;
                    }
                }
            }
            return S1.Substring(i1, size);
        }
    }
}
