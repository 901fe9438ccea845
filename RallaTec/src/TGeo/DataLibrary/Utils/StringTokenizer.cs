using System;
using System.Text;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    /// <summary>
    /// Splits text into tokens on the delimiter chars, treating text between quote chars as one
    /// token; position keeps its value between calls.
    /// </summary>
    public class StringTokenizer
    {
        protected String stringToSplit;
        private int position;

        public Char[] Delimiters { get; set; }

        public Char[] QuoteChars { get; set; }

        private System.Text.StringBuilder currentToken =
           new System.Text.StringBuilder();

        public StringTokenizer(String text)
        {
            this.Delimiters = new Char[] { ' ' };
            this.QuoteChars = new Char[] { '\"' };
            this.reset(text);
        }

        /// Resets the current string to be split, allowing you to
        /// re-use the existing Tokenizer.
        public void reset(String text)
        {
            this.stringToSplit = text;
            this.position = 0;
        }

        /// <summary>
        /// Restituisce tutti i caratteri rimanenti nel buffer
        /// </summary>
        /// <returns></returns>
        public String getAll()
        {
            // Moves the position to the end, so later token calls return null.
            int currentPos = this.position;
            this.position = this.stringToSplit.Length;
            if (currentPos < this.stringToSplit.Length)
                return this.stringToSplit.Substring(currentPos).Trim();
            else return String.Empty;
        }

        /// <summary>
        ///  Restituisce il token successivo
        /// </summary>
        /// <returns></returns>
        public String comandoGetToken()
        {
            bool isInQuote = false;
            currentToken.Length = 0; //clear the current token

            //iterate the remaining characters in the input string.
            while (this.position < this.stringToSplit.Length)
            {
                Char c = this.stringToSplit[this.position];

                // Remember to deal with quote chars.
                bool isQuoteChar = false;
                for (int i = 0; i < this.QuoteChars.Length; i++)
                {
                    if (this.QuoteChars[i] == c)
                    {
                        isQuoteChar = true;
                        break;
                    }
                }
                if (isQuoteChar)
                {
                    // A quote toggles quoted mode and is never appended, so "a b" yields the token
                    // a b with the quotes removed.
                    isInQuote = isInQuote == false;
                }
                else if (isInQuote == false)
                {
                    //check if this is a delimiter.
                    bool isDelimiter = false;

                    for (int i = 0; i < this.Delimiters.Length; i++)
                    {
                        if (this.Delimiters[i] == c)
                        {
                            isDelimiter = true;
                            break;
                        }
                    }

                    if (isDelimiter)
                    {
                        // Runs of delimiters are collapsed: a delimiter only ends a token once it
                        // holds non-blank text.
                        if (currentToken.ToString().Trim().Length > 0)
                        {
                            // Skips past the delimiter that ended this token, so the next call
                            // resumes after it.
                            position++; //once we return the new token, we need to remember to move our position in the input
                            return currentToken.ToString().Trim();
                        }
                    }
                    else
                    {
                        currentToken.Append(c);
                    }
                }
                else
                {
                    currentToken.Append(c);
                }
                //at the end of the loop, increment the position
                this.position++;
            }
            //if we finish the loop, check if there is anything remaining to return
            if (currentToken.ToString().Trim().Length > 0) return currentToken.ToString().Trim();
            //otherwise return null
            return null;
        }
    } //end of class
}
