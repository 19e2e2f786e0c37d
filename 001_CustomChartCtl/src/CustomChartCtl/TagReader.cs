using System;
using Microsoft.VisualBasic;

namespace CustomChartCtl
{
    // Tag Reader
    public class TagReader : IDisposable
    {
        string _html;
        #region Constructors declaration
        public TagReader(string HTML)
        {
            _html = HTML;
        }
        #endregion
        #region Methods Declarations
        // Function: GetTagContents
        // Purpose:  Extract the contents of a tag. The open and close tags find the first
        //           occurance of <tagname> and </tagname> respectively.
        public string GetTagContents(string tagName)
        {
            string origData;
            int startPos, endPos;
            string data;

            // InStr returns a 1-based position and 0 when nothing matches. This method then uses
            // that position directly as a 0-based Substring index.
            origData = this._html.ToLower();    // Convert the data for matching into lower case
            string data1 = tagName.ToLower();
            startPos = Strings.InStr(origData, "<" + data1,CompareMethod.Text);              // Search for start tag
            // The 1-based start plus the name length plus one lands just past "<name>" as a
            // 0-based index. For "<b>x</b>" with tag "b": 1 + 1 + 1 = 3, which is the index of
            // "x". This relies on ">" following the name directly.
            startPos = startPos + tagName.Length + 1;         // Move past the start tag

            // The end tag is searched only from the content start, so an earlier close tag is
            // skipped. For the example, endPos is 5 (1-based), and the length is 5 - 3 - 1 = 1,
            // which gives "x".
            endPos = Strings.InStr(startPos, origData, "</" + data1,CompareMethod.Text);       // Search for end tag after start
            data = this._html.Substring(startPos, endPos - startPos - 1);     // Get contents between two tags

            return data;
        }

        public string GetBetweenTag(string HTML, string tagName)
        {
            int startPos, endPos;
            string data;

            startPos = Strings.InStr(HTML.ToLower(), tagOpen(tagName).ToLower(),CompareMethod.Text) + tagOpen(tagName).Length;
            endPos = Strings.InStr(HTML.ToLower(), tagClose(tagName).ToLower(),CompareMethod.Text);
            data = Strings.Mid(HTML, startPos, endPos - startPos);
            return data;
        }

        // Function: GetBetweenTagValue
        // Purpose:  Extract the value between two tags.     
        public string GetBetweenTagValue(string HTML, string tagName)
        {
            int startPos, endPos, length;
            string startTag = "<" + tagName + ">";
            string endtag = "</" + tagName + ">";

            // Lowering both strings and using CompareMethod.Text both make the match ignore case.
            // Adding the full tag length to the 1-based position gives the 1-based start of the
            // content. For "<b>x</b>": 1 + 3 = 4.
            startPos = Strings.InStr(HTML.ToLower(), startTag.ToLower(), CompareMethod.Text) + startTag.Length;     // Find first instance 

            endPos = Strings.InStr(HTML.ToLower(), endtag.ToLower(), CompareMethod.Text);           // Find next instance

            // For the example, endPos is 5 and the length is 5 - 4 = 1, so Mid returns "x".
            length = endPos - startPos;
            string data = Strings.Mid(HTML, startPos, length);
            return data;
        }
        // Function: GetOpenTagValue
        // Purpose:  Extract the open tag
        public string GetOpenTagValue(string tagName)
        {
            return "<" + tagName + ">";
        }

        // Function: GetCloseTagValue
        // Purpose:  Extract the close tag
        public string GetCloseTagValue(string tagName)
        {
            return "</" + tagName + ">";
        }

        // Function: GetAboveTagValue
        // Purpose:  Extract content above Opening tag
        public string GetAboveTagValue(string HTML, string tagName)
        {
            string startTag = GetOpenTagValue(tagName);
            int endPos = Strings.InStr(HTML.ToLower(), startTag.ToLower(), CompareMethod.Text);
            string data = Strings.Mid(HTML, 1, Math.Max(endPos - 1, 0));
            return data;
        }
        public string GetAboveTag(string HTML, string tagName)
        {
            int startPos = Strings.InStr(HTML.ToLower(), tagOpen(tagName).ToLower(), CompareMethod.Text);

            // Subtracting one stops the result just before the "<" of the opening tag.
            string data = Strings.Mid(HTML, 1, startPos - 1);
            return data;
        }
        // Function: GetBelowTagValue
        // Purpose:  Extract the content below closing tag
        public string GetBelowTagValue(string HTML, string tagName)
        {
            string endtag = GetCloseTagValue(tagName);

            // For "<b>x</b>y", the close tag starts at 5, so 5 + 4 = 9 is the 1-based start of
            // "y".
            int startPos = Strings.InStr(HTML.ToLower(), endtag.ToLower(), CompareMethod.Text) + endtag.Length;
            // A length running past the end is allowed here, because Mid returns only the
            // characters that exist.
            string data = Strings.Mid(HTML, startPos, HTML.Length);
            return data;
        }
        public string GetBelowTag(string HTML, string tagName)
        {

            int startPos = Strings.InStr(HTML.ToLower(), tagClose(tagName).ToLower(), CompareMethod.Text) + tagClose(tagName).Length;
            string data = Strings.Mid(HTML, startPos, HTML.Length);
            return data;
        }

        public string tagOpen(string tag_Name)
        {
            return "<"+tag_Name+">";
        }
        public string tagClose(string tag_Name)
        {
            return "</" + tag_Name + ">";
        }
        #region Static Methods
        // Function: GetTagContents
        // Purpose:  Extract the contents of a tag
        static public string GetTagContents(string HTML, string TagName)
        {
            // Convenience wrapper that builds a reader for a single lookup.
            TagReader reader = new TagReader(HTML);
            return reader.GetTagContents(TagName);
        }
        #endregion
        #region Object Handling Code
        #region IDisposable Members

        /// <summary>
        /// The reader holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #endregion
        #endregion
    }
}
