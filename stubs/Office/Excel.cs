// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): the application, its active worksheet and
// ranges of cells, with only the members that the add-in calls. A worksheet holds the values, number formats and
// font colours of its cells in memory; the Excel stand-in (stubs/Excel) opens it from a CSV file and shows it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application(Worksheet activeSheet)
        {
            ActiveSheet = activeSheet;
        }

        public object ActiveSheet { get; set; }
    }

    public class Worksheet
    {
        internal class Celula
        {
            public object valor;
            public object formato = "General";
            public object cor = 0;
        }

        private readonly Dictionary<Tuple<int, int>, Celula> celulas = new Dictionary<Tuple<int, int>, Celula>();
        internal readonly object trinco = new object();

        // Avisa quem mostra a folha de que uma célula mudou (pode vir de outra thread).
        public event EventHandler Changed;

        public static Worksheet FromCsv(string caminho)
        {
            Worksheet folha = new Worksheet();
            string[] linhas = File.ReadAllLines(caminho);
            for (int linha = 0; linha < linhas.Length; linha++)
            {
                string[] valores = linhas[linha].Split(',');
                for (int coluna = 0; coluna < valores.Length; coluna++)
                {
                    if (valores[coluna].Length > 0)
                    {
                        folha.Celular(linha + 1, coluna + 1, true).valor = valores[coluna];
                    }
                }
            }
            return folha;
        }

        public int RowCount { get { lock (trinco) { return celulas.Count == 0 ? 0 : celulas.Keys.Max(k => k.Item1); } } }
        public int ColumnCount { get { lock (trinco) { return celulas.Count == 0 ? 0 : celulas.Keys.Max(k => k.Item2); } } }

        public Range UsedRange
        {
            // The used range always starts at A1 here, unlike Excel, where it starts at the first
            // used cell.
            get { return new Range(this, 1, 1, Math.Max(RowCount, 1), Math.Max(ColumnCount, 1), Range.Modo.Celulas); }
        }

        internal Celula Celular(int linha, int coluna, bool criar)
        {
            lock (trinco)
            {
                Tuple<int, int> chave = Tuple.Create(linha, coluna);
                Celula celula;
                if (!celulas.TryGetValue(chave, out celula))
                {
                    celula = new Celula();
                    if (!criar) return celula;
                    celulas[chave] = celula;
                }
                return celula;
            }
        }

        internal void Alterar(int linha, int coluna, Action<Celula> alteracao)
        {
            lock (trinco)
            {
                alteracao(Celular(linha, coluna, true));
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Font
    {
        private readonly Range celula;

        internal Font(Range celula)
        {
            this.celula = celula;
        }

        public object Color
        {
            get { return celula.Celula().cor; }
            set { celula.Alterar(c => c.cor = value); }
        }
    }

    public class Range
    {
        internal enum Modo { Celulas, Linhas, Colunas }

        private readonly Worksheet folha;
        private readonly int linha1, coluna1, linha2, coluna2;
        private readonly Modo modo;

        internal Range(Worksheet folha, int linha1, int coluna1, int linha2, int coluna2, Modo modo)
        {
            this.folha = folha;
            this.linha1 = linha1;
            this.coluna1 = coluna1;
            this.linha2 = linha2;
            this.coluna2 = coluna2;
            this.modo = modo;
        }

        public Range Rows { get { return new Range(folha, linha1, coluna1, linha2, coluna2, Modo.Linhas); } }
        public Range Columns { get { return new Range(folha, linha1, coluna1, linha2, coluna2, Modo.Colunas); } }
        public Range Cells { get { return new Range(folha, linha1, coluna1, linha2, coluna2, Modo.Celulas); } }

        public int Count
        {
            get
            {
                int linhas = linha2 - linha1 + 1, colunas = coluna2 - coluna1 + 1;
                return modo == Modo.Linhas ? linhas : modo == Modo.Colunas ? colunas : linhas * colunas;
            }
        }

        // Cells[linha, coluna]: a célula relativa ao canto superior esquerdo do intervalo.
        public Range this[int linha, int coluna]
        {
            get
            {
                int l = linha1 + linha - 1, c = coluna1 + coluna - 1;
                return new Range(folha, l, c, l, c, Modo.Celulas);
            }
        }

        // Rows[i] ou Columns[i]: a i-ésima linha ou coluna do intervalo.
        public Range this[int indice]
        {
            get
            {
                if (modo == Modo.Colunas)
                {
                    int c = coluna1 + indice - 1;
                    return new Range(folha, linha1, c, linha2, c, Modo.Celulas);
                }
                // In cell mode this also gives the i-th row, unlike Excel, where one index on a
                // multi-cell range counts cells across, then down.
                int l = linha1 + indice - 1;
                return new Range(folha, l, coluna1, l, coluna2, Modo.Celulas);
            }
        }

        public string Address
        {
            get
            {
                string inicio = "$" + NomeDaColuna(coluna1) + "$" + linha1;
                return linha1 == linha2 && coluna1 == coluna2 ? inicio : inicio + ":$" + NomeDaColuna(coluna2) + "$" + linha2;
            }
        }

        public object Value
        {
            get { return Celula().valor; }
            set { Alterar(c => c.valor = value); }
        }

        /// <summary>
        /// Value2 is only Value here, unlike Excel, whose Value2 gives dates and currency as plain
        /// numbers.
        /// </summary>
        public object Value2
        {
            get { return Value; }
            set { Value = value; }
        }

        public string Text
        {
            // Text is the invariant-culture string of the value and ignores NumberFormat, unlike
            // Excel, which gives the text as the cell displays it.
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture) ?? ""; }
        }

        public object NumberFormat
        {
            get { return Celula().formato; }
            set { Alterar(c => c.formato = value); }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        /// <summary>
        /// Value, NumberFormat and Font.Color use only the range's top-left cell, unlike Excel,
        /// where setting them on a larger range changes every cell.
        /// </summary>
        internal Worksheet.Celula Celula()
        {
            return folha.Celular(linha1, coluna1, false);
        }

        internal void Alterar(Action<Worksheet.Celula> alteracao)
        {
            folha.Alterar(linha1, coluna1, alteracao);
        }

        public static string NomeDaColuna(int coluna)
        {
            string nome = "";
            for (; coluna > 0; coluna = (coluna - 1) / 26)
            {
                nome = (char)('A' + (coluna - 1) % 26) + nome;
            }
            return nome;
        }
    }
}
