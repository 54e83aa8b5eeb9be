/*
 * Finds or counts marked rows. Grid rows count as marked when their row DefaultCellStyle.BackColor
 * equals a given colour. Table rows count as marked when a column's text equals a given value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Tabelas
    {
        #region Métodos Públicos
        public static int ObterPosicaoPrimeiraSeleccaoGrelha(DataGridViewRowCollection linhasGrelhaMetadados, Color cor)
        {
            foreach (DataGridViewRow item in linhasGrelhaMetadados)
            {
                // Color equality also compares how the colour was created, so Color.Red does not
                // equal Color.FromArgb(255, 0, 0). The caller must pass the same kind of value
                // that was used to paint the rows.
                if (item.DefaultCellStyle.BackColor == cor)
                {
                    return item.Index;
                }
            }

            // -1 means that no row has the colour, including when the collection is empty.
            return -1;
        }

        public static int ObterNumeroSeleccoesGrelha(DataGridViewRowCollection linhasGrelhaMetadados, Color cor)
        {
            int _numeroSeleccoes = 0;

            foreach (DataGridViewRow item in linhasGrelhaMetadados)
            {
                if (item.DefaultCellStyle.BackColor == cor)
                {
                    _numeroSeleccoes++;
                }
            }

            return _numeroSeleccoes;
        }

        public static int ObterNumeroSeleccoesTabela(DataRowCollection linhasTabela, string nomeColuna, string valor)
        {
            int _numeroSeleccoes = 0;

            foreach (DataRow item in linhasTabela)
            {
                // A DBNull cell gives "" from ToString, so a valor of "" also counts empty cells.
                // An unknown column name throws.
                if (item[nomeColuna].ToString() == valor)
                {
                    _numeroSeleccoes++;
                }
            }

            return _numeroSeleccoes;
        }

        public static int ObterNumeroSeleccoesTabela(DataRowCollection linhasTabela, List<string[]> colunasSeleccao)
        {
            int _numeroSeleccoes = 0;

            foreach (DataRow item in linhasTabela)
            {
                // Each pair is column name at [0] and expected text at [1]. A row adds one for
                // every pair it matches, so with pairs (A,"1") and (B,"x"), a row where A=1 and
                // B=x adds 2.
                foreach (String[] coluna in colunasSeleccao)
                {                    
                    if (item[coluna[0]].ToString() == coluna[1])
                    {
                        _numeroSeleccoes++;
                    }
                }
            }

            return _numeroSeleccoes;
        }
        #endregion
    }
}
