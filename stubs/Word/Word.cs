// Stand-in for Word's interop assembly (Microsoft.Office.Interop.Word), which this machine lacks.
// A document holds its text ending in Word's final paragraph mark. There is no dictionary, so no
// spelling errors are found and CheckSpelling changes nothing.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : Application
    {
        private Documents documents = new Documents();

        public bool Visible { get; set; }

        public Documents Documents
        {
            get { return documents; }
        }

        // The documents are discarded unsaved.
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents = new Documents();
        }
    }

    public class Documents
    {
        /// <summary>
        /// All four arguments are ignored and the document starts with only its final paragraph
        /// mark; Word would base it on the given template.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return new Document();
        }
    }

    public interface _Document
    {
        Words Words { get; }
        ProofreadingErrors SpellingErrors { get; }
        Characters Characters { get; }
        void CheckSpelling(ref object CustomDictionary, ref object IgnoreUppercase, ref object AlwaysSuggest,
            ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4,
            ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7,
            ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        Range Range(ref object Start, ref object End);
    }

    public class Document : _Document
    {
        internal string text = "\r";

        public Words Words
        {
            get { return new Words(this); }
        }

        public ProofreadingErrors SpellingErrors
        {
            get { return new ProofreadingErrors(); }
        }

        public Characters Characters
        {
            get { return new Characters(text.Length); }
        }

        public void CheckSpelling(ref object CustomDictionary, ref object IgnoreUppercase, ref object AlwaysSuggest,
            ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4,
            ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7,
            ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10)
        {
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, (int)Start, (int)End);
        }
    }

    public class Words
    {
        private Document document;

        internal Words(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// An empty range at the start of the text. Word returns the range of the first word.
        /// </summary>
        public Range First
        {
            get { return new Range(document, 0, 0); }
        }
    }

    public class Range
    {
        private Document document;
        private int start;
        private int end;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            this.start = start;
            this.end = end;
        }

        public string Text
        {
            get { return document.text.Substring(start, end - start); }
        }

        public void InsertBefore(string Text)
        {
            document.text = document.text.Insert(start, Text);
            end += Text.Length;
        }
    }

    /// <summary>
    /// Always 0, since no spelling is checked.
    /// </summary>
    public class ProofreadingErrors
    {
        public int Count
        {
            get { return 0; }
        }
    }

    public class Characters
    {
        private int count;

        internal Characters(int count)
        {
            this.count = count;
        }

        public int Count
        {
            get { return count; }
        }
    }
}
