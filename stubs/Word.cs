// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word). Word is a host
// program that these machines lack. A document keeps the text typed into it, each merge field as
// «FieldName». A mail-merge data source is a document holding one table, kept on disk as text: a
// row a line, cells split by tabs, a line break inside a cell written as \r and \n.
// MailMerge.Execute writes the merged letters, one for each data row, to standard output. It
// computes nothing of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpace1pt5 = 1, wdLineSpaceDouble = 2 }

    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }

    public enum WdMailMergeDestination { wdSendToNewDocument = 0 }

    public class Application
    {
        internal readonly List<_Document> open = new List<_Document>();

        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
        }

        public bool Visible { get; set; }
        public Documents Documents { get; private set; }

        /// <summary>
        /// The selection of the active document: the last one added or opened and not closed.
        /// </summary>
        public Selection Selection { get; private set; }
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var doc = new _Document(app, null);
            app.open.Add(doc);
            return doc;
        }

        public _Document Open(ref object FileName, ref object a1, ref object a2, ref object a3, ref object a4, ref object a5,
            ref object a6, ref object a7, ref object a8, ref object a9, ref object a10, ref object a11, ref object a12,
            ref object a13, ref object a14, ref object a15)
        {
            return Open(ref FileName, ref a1, ref a2, ref a3, ref a4, ref a5, ref a6, ref a7, ref a8, ref a9, ref a10,
                ref a11, ref a12, ref a13, ref a14, a15);
        }

        public _Document Open(ref object FileName, ref object a1, ref object a2, ref object a3, ref object a4, ref object a5,
            ref object a6, ref object a7, ref object a8, ref object a9, ref object a10, ref object a11, ref object a12,
            ref object a13, ref object a14, object a15)
        {
            var doc = new _Document(app, (string)FileName);
            doc.table = _Document.ReadTable(doc.path);
            app.open.Add(doc);
            return doc;
        }
    }

    public class _Document
    {
        internal readonly Application app;
        internal readonly string path;
        internal readonly StringBuilder text = new StringBuilder();
        internal List<List<string>> table;

        internal _Document(Application app, string path)
        {
            this.app = app;
            this.path = path;
            MailMerge = new MailMerge(this);
            Tables = new Tables(this);
        }

        public MailMerge MailMerge { get; private set; }
        public Tables Tables { get; private set; }
        /// <summary>
        /// Only Save sets this; typing never clears it, unlike Word, where any change to the
        /// document makes Saved false.
        /// </summary>
        public bool Saved { get; set; }

        public void Select() { }

        /// <summary>
        /// Writes the document to its path as text: its table when it has one, else its text.
        /// </summary>
        public void Save()
        {
            if (table == null)
            {
                File.WriteAllText(path, text.ToString());
            }
            else
            {
                File.WriteAllLines(path, table.Select(row => string.Join("\t", row.Select(c => c.Replace("\r", "\\r").Replace("\n", "\\n")))));
            }
            Saved = true;
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // SaveChanges is ignored and nothing is written here, unlike Word, which saves the
            // document first when it is wdSaveChanges.
            app.open.Remove(this);
        }

        internal static List<List<string>> ReadTable(string path)
        {
            return File.ReadAllLines(path).Select(line => line.Split('\t').Select(c => c.Replace("\\n", "\n").Replace("\\r", "\r")).ToList()).ToList();
        }
    }

    public class Tables
    {
        private readonly _Document doc;

        internal Tables(_Document doc)
        {
            this.doc = doc;
        }

        public Table this[int index]
        {
            // The index is ignored and each call gives the document's one table, unlike Word,
            // where Tables[n] is the nth table counted from 1 and an index past the last is an
            // error.
            get { return new Table(doc); }
        }
    }

    public class Table
    {
        private readonly _Document doc;

        internal Table(_Document doc)
        {
            this.doc = doc;
            Rows = new Rows(doc);
        }

        public Rows Rows { get; private set; }

        public Cell Cell(int Row, int Column)
        {
            return new Cell(new Range(t => doc.table[Row - 1][Column - 1] += t));
        }
    }

    public class Rows
    {
        private readonly _Document doc;

        internal Rows(_Document doc)
        {
            this.doc = doc;
        }

        public void Add(ref object BeforeRow)
        {
            // BeforeRow is ignored and the new row always goes last, unlike Word, which inserts it
            // above BeforeRow when one is given.
            doc.table.Add(doc.table[0].Select(c => "").ToList());
        }
    }

    public class Cell
    {
        internal Cell(Range range)
        {
            Range = range;
        }

        public Range Range { get; private set; }
    }

    public class Range
    {
        private readonly Action<string> append;

        internal Range(Action<string> append)
        {
            this.append = append;
        }

        public void InsertAfter(string Text)
        {
            append(Text);
        }
    }

    public class Selection
    {
        private readonly Application app;

        internal Selection(Application app)
        {
            this.app = app;
            ParagraphFormat = new ParagraphFormat();
        }

        private _Document Active
        {
            get { return app.open[app.open.Count - 1]; }
        }

        public ParagraphFormat ParagraphFormat { get; private set; }

        public Range Range
        {
            get { var doc = Active; return new Range(t => doc.text.Append(t)); }
        }

        public void TypeText(string Text)
        {
            Active.text.Append(Text);
        }

        public void TypeParagraph()
        {
            Active.text.Append("\r\n");
        }

        /// <summary>
        /// Types today's date in the given pattern.
        /// </summary>
        public void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth,
            ref object DateLanguage, ref object CalendarType)
        {
            TypeText(DateTime.Now.ToString((string)DateTimeFormat));
        }
    }

    public class ParagraphFormat
    {
        /// <summary>
        /// These settings are only stored and shape no text, unlike Word, where they format the
        /// selected paragraphs.
        /// </summary>
        public float SpaceAfter { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class MailMerge
    {
        private readonly _Document doc;
        private string dataSource;

        internal MailMerge(_Document doc)
        {
            this.doc = doc;
            Fields = new MailMergeFields();
        }

        public MailMergeFields Fields { get; private set; }
        public WdMailMergeDestination Destination { get; set; }

        /// <summary>
        /// Makes the data-source document at Name: its header row and one empty row.
        /// </summary>
        public void CreateDataSource(ref object Name, ref object PasswordDocument, ref object WritePasswordDocument,
            ref object HeaderRecord, ref object MSQuery, ref object SQLStatement, ref object SQLStatement1,
            ref object Connection, ref object LinkToSource)
        {
            dataSource = (string)Name;
            string[] header = ((string)HeaderRecord).Split(',').Select(f => f.Trim()).ToArray();
            File.WriteAllLines(dataSource, new[] { string.Join("\t", header), new string('\t', header.Length - 1) });
        }

        /// <summary>
        /// Writes one letter for each data row to standard output, each field filled from that row.
        /// </summary>
        public void Execute(ref object Pause)
        {
            List<List<string>> rows = _Document.ReadTable(dataSource);
            for (int r = 1; r < rows.Count; r++)
            {
                string letter = doc.text.ToString();
                for (int c = 0; c < rows[0].Count; c++)
                {
                    letter = letter.Replace("«" + rows[0][c] + "»", rows[r][c]);
                }
                Console.WriteLine(letter);
                Console.WriteLine("\f");
            }
        }
    }

    public class MailMergeFields
    {
        public void Add(Range Range, string Name)
        {
            Range.InsertAfter("«" + Name + "»");
        }
    }
}
