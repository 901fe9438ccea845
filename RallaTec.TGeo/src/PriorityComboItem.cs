/*
 * Holds a value and a description for a priority list entry, with the description as its display
 * text.
 */
namespace RallaTec.TGeo
{
    class PriorityComboItem
    {
        private string _value;

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        private string _description;

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public PriorityComboItem(string value, string description)
        {
            this._value = value;
            this._description = description;
        }

        /// <summary>
        /// Returns the description, so list controls that show items through ToString display it
        /// rather than Value.
        /// </summary>
        public override string ToString()
        {
            return _description;
        }
    }
}
